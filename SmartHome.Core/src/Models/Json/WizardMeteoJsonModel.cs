/*
 * Holds an id plus a number read from the meteo_num key.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    public class WizardMeteoJsonModel
    {
        public int Id { get; set; }

        [JsonProperty(PropertyName = "meteo_num")]
        public int MeteoNumber { get; set; }
    }
}
