/*
 * Wraps a list of controllers, matched to the JSON by property name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseControllerJsonModel
    {
        public IEnumerable<ControllerJsonModel> Controllers { get; set; }
    }
}
