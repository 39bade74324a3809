/*
 * Wraps a single DeviceCodeJsonModel read from the Response key.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseCreateDeviceCodeJsonModel
    {
        public DeviceCodeJsonModel Response { get; set; }
    }
}
