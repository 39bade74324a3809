/*
 * Holds a sequence id read from seq_id, which stays 0 when the key is absent.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    public class WizardSeqJsonModel
    {
        [JsonProperty(PropertyName = "seq_id")]
        public int SeqId { get; set; } = 0;
    }
}
