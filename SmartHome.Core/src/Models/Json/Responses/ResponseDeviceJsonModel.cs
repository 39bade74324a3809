/*
 * Wraps the list of devices, matched to the JSON by property name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseDeviceJsonModel
    {
        public IEnumerable<DeviceJsonModel> Devices { get; set; }
    }
}
