/*
 * Device code record from JSON with an id and two string codes under the code_1 and code_2 keys.
 */
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class DeviceCodeJsonModel
	{
		[JsonProperty]
		public int Id { get; set; }
		[JsonProperty(PropertyName = "code_1")]
		public string Code1 { get; set; }
		[JsonProperty(PropertyName = "code_2")]
		public string Code2 { get; set; }
	}
}
