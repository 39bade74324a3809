/*
 * Wraps widget entries, each read as a BaseDeviceJsonModel.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseWidgetsJsonModel
    {
        public IEnumerable<BaseDeviceJsonModel> Widgets { get; set; }
    }
}
