/*
 * Holds only a device id read from the device_id key.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    public class EmptyDeviceJsonModel
    {
        [JsonProperty(PropertyName = "device_id")]
        public int DeviceId { get; set; }
    }
}
