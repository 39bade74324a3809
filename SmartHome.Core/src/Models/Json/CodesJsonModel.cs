/*
 * Maps one code entry from the JSON API to ICode, renaming external_cod_id, device_id, pulse_len
 * and active; PulseLength stays text and IsActive stays an integer flag.
 */
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json
{
    public class CodesJsonModel : ICode
    {
        [JsonProperty]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "external_cod_id")]
        public int ExternalId { get; set; }

        [JsonProperty(PropertyName = "device_id")]
        public int DeviceId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public uint Code { get; set; }

        /// <summary>
        /// Nullable, so a null protocol in the JSON stays null instead of becoming 0.
        /// </summary>
        [JsonProperty]
        public int? Protocol { get; set; }

        [JsonProperty(PropertyName = "pulse_len")]
        public string PulseLength { get; set; }

        [JsonProperty(PropertyName = "active")]
        public int IsActive { get; set; }
    }
}
