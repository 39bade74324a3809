/*
 * Wraps the list of rooms found in a response body.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseRoomsJsonModel
    {
        [JsonProperty]
        public  IEnumerable<RoomJsonModel> Rooms { get; set; }
    }
}
