/*
 * Meteo widget view model holding the latest sensor readings, with change notification. Setting
 * Voltage also raises a change for BatteryLevelType, which is computed from the voltage and has no
 * backing field. UpdateData copies readings from another meteo widget and adopts its UpdateGuid
 * and update time; for a null widget or any other widget type it does nothing.
 */
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class WidgetMeteoModel : BaseWidget
	{
		#region override
		public override WidgetType WidgetType
		{
			get { return WidgetType.Meteo; }
		}
		#endregion

		#region fields

		float temperature;

		float humidity;

		int pressure;

		float voltage;

		int illumination;

		string updateTime;

		#endregion

		#region Properties

		public float Temperature
		{
			get { return this.temperature; }
			set { this.SetProperty(ref this.temperature, value); }
		}

		public float Humidity
		{
			get { return this.humidity; }
			set { this.SetProperty(ref this.humidity, value); }
		}

		public int Pressure
		{
			get { return this.pressure; }
			set { this.SetProperty(ref this.pressure, value); }
		}

		public float Voltage
		{
			get { return this.voltage; }
			set
			{
				this.SetProperty(ref this.voltage, value);
				// BatteryLevelType has no setter, so this explicit notification is the only signal
				// that lets bound battery indicators refresh when the voltage changes.
				this.RaisePropertyChanged(() => this.BatteryLevelType);
			}
		}

		public int Illumination
		{
			get { return this.illumination; }
			set { this.SetProperty(ref this.illumination, value); }
		}

		public string UpdateTime
		{
			get { return this.updateTime; }
			set { this.SetProperty(ref this.updateTime, value); }
		}

		public BatteryLevelType BatteryLevelType
		{
			get
			{
				BatteryLevelType level = BatteryLevelType.Low;
				// Thresholds in volts: 2.8 and up gives Full, 2.6 to below 2.8 gives High, 2.4 to
				// below 2.6 gives Middle, and below 2.4 gives Low. For example, 2.5 gives Middle.
				// A NaN voltage fails every comparison and stays Low.
				if (this.voltage >= 2.8f)
				{
					level = BatteryLevelType.Full;
				}
				else if (this.voltage >= 2.6f && this.voltage < 2.8f)
				{
					level = BatteryLevelType.High;
				}
				else if (this.voltage >= 2.4f && this.voltage < 2.6f)
				{
					level = BatteryLevelType.Middle;
				}
				else if (this.voltage < 2.4f)
				{
					level = BatteryLevelType.Low;
				}

				return level;
			}
		}

		#endregion

		public override void UpdateData(BaseWidget widget)
		{
			WidgetMeteoModel meteoWidget = widget as WidgetMeteoModel;
			if (meteoWidget != null)
			{
				this.Temperature = meteoWidget.Temperature;
				this.Humidity = meteoWidget.Humidity;
				this.Pressure = meteoWidget.Pressure;
				this.Voltage = meteoWidget.Voltage;
				this.Illumination = meteoWidget.Illumination;

				// UpdateGuid is assigned directly instead of through a notifying setter.
				this.UpdateGuid = widget.UpdateGuid;
				// Reads the other widget's private field directly, which is allowed because both
				// objects are of this class.
				this.UpdateTime = meteoWidget.updateTime;
			}
		}
	}
}
