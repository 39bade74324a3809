/*
 * Wraps a device read from the Data key of a response.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    internal class WizardSeqDeviceJsonModel
    {
        public DeviceJsonModel Data { get; set; }
    }
}
