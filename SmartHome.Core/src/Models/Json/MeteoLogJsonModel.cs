/*
 * Weather sensor log entry from JSON with temperature, humidity, illumination, pressure and
 * voltage readings, all integers under short keys. ControllerId binds from internal_id, not
 * controller_id. The reading time stays the raw date_time string.
 */
using System;
using SmartHome.Core.Abstractions.Models;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class MeteoLogJsonModel : IMeteoLog
	{
		public Int32 Id { get; set; }
		[JsonProperty(PropertyName = "controller_name")]
		public string ControllerName { get; set; }
		[JsonProperty(PropertyName = "internal_id")]
		public Int32 ControllerId { get; set; }
		[JsonProperty(PropertyName = "device_id")]
		public Int32 DeviceId { get; set; }
		public String Name { get; set; }
		[JsonProperty(PropertyName = "date_time")]
		public string DateString { get; set; }
		[JsonProperty(PropertyName = "temp")]
		public Int32 Temperature { get; set; }
		[JsonProperty(PropertyName = "hum")]
		public Int32 Humidity { get; set; }
		[JsonProperty(PropertyName = "illum")]
		public Int32 Illumination { get; set; }
		[JsonProperty(PropertyName = "pres")]
		public Int32 Pressure { get; set; }
		[JsonProperty(PropertyName = "volt")]
		public Int32 Voltage { get; set; }
		/// <summary>
		/// Id, Name and New carry no attribute and bind under their own names.
		/// </summary>
		public Int32 New { get; set; }
	}
}
