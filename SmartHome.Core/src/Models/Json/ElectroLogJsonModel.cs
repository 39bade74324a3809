/*
 * Power monitoring log entry from JSON for one device on a controller. The last-seen and creation
 * times stay raw strings. Voltage and current are integers, each paired with a have_ flag key, and
 * supp_voltage maps to SupplyVoltage.
 */
using System;
using SmartHome.Core.Abstractions.Models;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class ElectroLogJsonModel : IElectroLog
	{
		public Int32 Id { get; set; }
		[JsonProperty(PropertyName = "controller_id")]
		public Int32 ControllerId { get; set; }
		[JsonProperty(PropertyName = "external_id")]
		public Int32 ExternalId { get; set; }
		[JsonProperty(PropertyName = "device_id")]
		public Int32 DeviceId { get; set; }
		public String Name { get; set; }
		[JsonProperty(PropertyName = "last_seen")]
		public string DateLastSeenString { get; set; }
		[JsonProperty(PropertyName = "date_create")]
		public string DateString { get; set; }
		/// <summary>
		/// Members without an attribute, such as Available and New, bind under their own names.
		/// </summary>
		public Int32 Available { get; set; }
		public Int32 Voltage { get; set; }
		[JsonProperty(PropertyName = "have_voltage")]
		public Int32 HaveVoltage { get; set; }
		public Int32 Current { get; set; }
		[JsonProperty(PropertyName = "have_current")]
		public Int32 HaveCurrent { get; set; }
		[JsonProperty(PropertyName = "supp_voltage")]
		public Int32 SupplyVoltage { get; set; }
		public Int32 New { get; set; }
	}
}
