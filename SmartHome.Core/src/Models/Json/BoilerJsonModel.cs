/*
 * Boiler state as exchanged in JSON. The three mode keys travel as integer flags where 2 means on
 * and 1 means off. The IBoiler boolean properties hold the actual state and are ignored by the
 * serializer. Each flag property reads and writes its boolean through ToModeFlag and IsModeFlagOn,
 * so setting either side updates the other. Hot water values and up to seven zones are nested
 * BoilerValue and BoilerZone objects under their own keys.
 */
using SmartHome.Core.Abstractions.Models;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
	public class BoilerJsonModel : IBoiler
	{
		[JsonProperty(PropertyName = "param_id")]
		public int ParamId { get; set; }
		[JsonProperty(PropertyName = "controller_name")]
		public string ControllerName { get; set; }
		[JsonProperty(PropertyName = "active_zone")]
		public int ActiveZone { get; set; }
		[JsonProperty(PropertyName = "mode_dhw")]
		public int HotWaterFlag
		{
			get { return this.ToModeFlag(HotWaterOn); }
			set { this.HotWaterOn = this.IsModeFlagOn(value); }
		}
		[JsonProperty(PropertyName = "mode_heating")]
		public int HeatingFlag
		{
			get { return this.ToModeFlag(HeatingOn); }
			set { this.HeatingOn = this.IsModeFlagOn(value); }
		}

		[JsonProperty(PropertyName = "mode_therm")]
		public int ThermoregulationFlag
		{
			get { return this.ToModeFlag(ThermoregulationOn); }
			set { this.ThermoregulationOn = this.IsModeFlagOn(value); }
		}
		[JsonProperty(PropertyName = "dhw_comfort")]
		public BoilerValue HotWaterComfort { get; set; }
		[JsonProperty(PropertyName = "dhw_redused")]
		public BoilerValue HotWaterRedused { get; set; }
		[JsonProperty(PropertyName = "zone_1")]
		public BoilerZone Zone1 { get; set; }
		[JsonProperty(PropertyName = "zone_2")]
		public BoilerZone Zone2 { get; set; }
		[JsonProperty(PropertyName = "zone_3")]
		public BoilerZone Zone3 { get; set; }
		[JsonProperty(PropertyName = "zone_4")]
		public BoilerZone Zone4 { get; set; }
		[JsonProperty(PropertyName = "zone_5")]
		public BoilerZone Zone5 { get; set; }
		[JsonProperty(PropertyName = "zone_6")]
		public BoilerZone Zone6 { get; set; }
		[JsonProperty(PropertyName = "zone_7")]
		public BoilerZone Zone7 { get; set; }

		#region IBoiler implementation

		[JsonIgnore]
		public bool HotWaterOn { get; set; }

		[JsonIgnore]
		public bool HeatingOn { get; set; }

		[JsonIgnore]
		public bool ThermoregulationOn { get; set; }

		#endregion

		#region as Part of IBoiler implementation

		/// <summary>
		/// Maps true to 2 and false to 1, so no 0 is ever written.
		/// </summary>
		int ToModeFlag(bool value)
		{
			if (value)
			{
				return 2;
			}
			return 1;
		}


		/// <summary>
		/// Inverse of ToModeFlag: only 2 is true.
		/// </summary>
		bool IsModeFlagOn(int value)
		{
			if(value == 2)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
