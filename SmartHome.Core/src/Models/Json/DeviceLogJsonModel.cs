/*
 * Device log entry from JSON linking a controller, a device and the external id of a code; the
 * event time stays the raw date_time string and is not parsed here.
 */
using System;
using SmartHome.Core.Abstractions.Models;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class DeviceLogJsonModel : IDeviceLog
	{
		public Int32 Id { get; set; }

		[JsonProperty(PropertyName = "controller_id")]
		public Int32 ControllerId { get; set; }
		[JsonProperty(PropertyName = "device_id")]
		public Int32 DeviceId { get; set; }

		public String Name { get; set; }

		[JsonProperty(PropertyName = "code")]
		public int CodeExternalId { get; set; }
		[JsonProperty(PropertyName = "date_time")]
		public string DateString { get; set; }
		public Int32 New { get; set; }
	}
}
