/*
 * Maps a code record from JSON, linking its code id to a device and a controller through
 * snake_case keys.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class BaseCodeJsonModel
	{
		[JsonProperty(PropertyName = "code_id")]
		public int ExternalId { get; set; }
		[JsonProperty(PropertyName = "device_id")]
		public int DeviceId { get; set; }
		[JsonProperty(PropertyName = "controller_id")]
		public int ControllerId { get; set; }
	}
}
