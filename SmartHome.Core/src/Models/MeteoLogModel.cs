/*
 * One logged weather reading from a controller's device, with the raw values stored as ints and
 * formatted into display strings. Only Name, ControllerName, DeviceName and DateString raise
 * change notifications, while the reading values are plain properties.
 */
using MvvmCross.Localization;

using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
	public class MeteoLogModel : MvvmCross.Core.ViewModels.MvxNotifyPropertyChanged, IMeteoLog
	{
		public int Id { get; set; }

		public int ControllerId { get; set; }
		public int DeviceId { get; set; }

		private string controllerName;
		private string deviceName;
		private string name;

		public string Name
		{
			get { return name; }
			set { SetProperty(ref name, value); }
		}

		public string ControllerName
		{
			get { return controllerName; }
			set { SetProperty(ref controllerName, value); }
		}

		public string DeviceName
		{
			get { return deviceName; }
			set { SetProperty(ref deviceName, value); }
		}

		private string dateString;

		public string DateString
		{
			get { return dateString; }
			set { SetProperty(ref dateString, value); }
		}

		public int Temperature { get; set; }

		public int Humidity { get; set; }

		public int Illumination { get; set; }

		public int Pressure { get; set; }

		public int Voltage { get; set; }

		/// <summary>
		/// Temperature is stored in tenths, so 235 shows as "23.5 ℃". The d suffix forces
		/// floating-point division; without it, 235/10 would become 23. The decimal separator
		/// follows the current culture.
		/// </summary>
		public string TemperatureString => string.Format("{0} ℃", Temperature / 10d);

		/// <summary>
		/// Humidity and Voltage use the same tenths scale, so a Humidity of 456 shows as "45.6 %".
		/// </summary>
		public string HumidityString => string.Format("{0} %", Humidity / 10d);

		/// <summary>
		/// Illumination and Pressure are shown as stored, with no scaling.
		/// </summary>
		public string IlluminationString => string.Format("{0} %", Illumination);

		public string PressureString => string.Format("{0} mmHg", Pressure);

		public string VoltageString => string.Format("{0} V", Voltage / 10d);

		public int New { get; set; }

		/// <summary>
		/// Only a New value of exactly 1 counts as new.
		/// </summary>
		public bool IsNew => New == 1;

		public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);
	}
}
