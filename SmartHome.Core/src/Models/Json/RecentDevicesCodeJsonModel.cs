/*
 * Groups a set of recent devices with one code record, as they are returned together in JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class RecentDevicesCodeJsonModel
	{
		[JsonProperty]
		public IEnumerable<DeviceJsonModel> Devices { get; set; }
		[JsonProperty]
		public ResentCodeJsonModel Code { get; set; }
	}
}
