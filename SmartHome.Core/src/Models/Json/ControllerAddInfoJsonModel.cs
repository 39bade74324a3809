/*
 * Carries a controller PIN as text under the JSON key PIN.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    public class ControllerAddInfoJsonModel
    {
        [JsonProperty(PropertyName = "PIN")]
        public string Pin { get; set; }
    }
}
