/*
 * Holds user profile fields matched by property name; CountryId and Sex stay raw integers with no
 * enum mapping here.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    public class UserInfoJsonModel
    {
        [JsonProperty]
        public string UserName { get; set; }

        [JsonProperty]
        public string Email { get; set; }

        [JsonProperty]
        public string Phone { get; set; }

        [JsonProperty]
        public int CountryId { get; set; }

        [JsonProperty]
        public int Sex { get; set; }
    }
}
