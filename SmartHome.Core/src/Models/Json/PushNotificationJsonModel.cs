/*
 * Push notification payload from JSON naming the controller, device, code and event, with a
 * sequence id and the armed state as an integer flag.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class PushNotificationJsonModel
	{
		[JsonProperty(PropertyName = "seq_id")]
		public int SeqId { get; set; }
		[JsonProperty(PropertyName = "controller_name")]
		public string ControllerName { get; set; }
		[JsonProperty(PropertyName = "armed")]
		public int ArmedFlag { get; set; }
		[JsonProperty(PropertyName = "device_name")]
		public string DeviceName { get; set; }
		/// <summary>
		/// CodeName and CodeEvent bind only from the cod_name and cod_event keys.
		/// </summary>
		[JsonProperty(PropertyName = "cod_name")]
		public string CodeName { get; set; }
		[JsonProperty(PropertyName = "cod_event")]
		public string CodeEvent { get; set; }
	}
}
