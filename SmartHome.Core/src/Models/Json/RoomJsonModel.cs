/*
 * Maps a room from the JSON API to IRoom. Icon, Color, Parent and Children are not read from JSON
 * and stay at their defaults after deserialization.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json
{
    public class RoomJsonModel : IRoom
    {
        [JsonProperty]
        public int Id { get; set; }

        /// <summary>
        /// Only the parent's id comes from JSON; the Parent object has to be linked separately.
        /// </summary>
        [JsonProperty(PropertyName = "root_id")]
        public int ParentId { get; set; }

        [JsonProperty(PropertyName = "lvl")]
        public int Level { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Title { get; set; }

        [JsonIgnore]
        public byte[] Icon { get; set; }

        [JsonProperty]
        public int Position { get; set; }

        [JsonIgnore]
        public int Color { get; set; }

        [JsonIgnore]
        public IRoom Parent { get; set; }

        /// <summary>
        /// Newtonsoft turns the JSON object keys from text into int, so every key and value must be
        /// an integer for deserialization to succeed.
        /// </summary>
        [JsonProperty(PropertyName = "devices_ids")]
        public Dictionary<int, int> Devices { get; set; }

        [JsonIgnore]
        public IEnumerable<IRoom> Children { get; set; }
    }
}
