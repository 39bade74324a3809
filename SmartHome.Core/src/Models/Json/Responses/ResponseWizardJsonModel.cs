/*
 * Wraps a single device read from the Device key.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseWizardJsonModel
    {
        public DeviceJsonModel Device { get; set; }
    }
}
