/*
 * Holds one controller's bindable state for views. Setters store values through SetProperty and
 * also raise change notifications for the computed properties derived from them: IsFull, IsArmed,
 * IsOnline and the two signal percentage strings. Name falls back to HostName, LocationString
 * falls back to localized text, and raw signal levels are mapped to clamped percentages. Localized
 * text comes from a new MvxLanguageBinder created on each access.
 */
using System;
using System.Collections.Generic;

using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;

using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class ControllerModel : MvxNotifyPropertyChanged, IController
	{
		private const string SIGNAL_STRING_FORMAT = "{0}%";

		private readonly ITlsManager tlsManager;

		#region Properties

		private int id;

		public int Id
		{
			get { return id; }
			set
			{
				// IsFull is computed from id, so it is raised here to refresh any binding to it.
				SetProperty(ref id, value);
				RaisePropertyChanged(nameof(IsFull));
			}
		}

		private string name;

		public string Name
		{
			get
			{
				// Bindings to Name show the host name until a non-empty name is set.
				if (!string.IsNullOrEmpty(name))
					return name;
				return HostName;
			}
			set { SetProperty(ref name, value); }
		}

		/// <summary>
		/// Only a flag of exactly 1 counts as armed; any other value, including 2 or -1, reads as
		/// not armed.
		/// </summary>
		public bool IsArmed => armedFlag == 1;

		private int armedFlag;

		public int ArmedFlag
		{
			get { return armedFlag; }
			set
			{
				SetProperty(ref armedFlag, value);
				// IsArmed has no setter of its own, so its change notification must come from
				// here.
				RaisePropertyChanged(nameof(IsArmed));
			}
		}

		/// <summary>
		/// As with IsArmed, only a value of exactly 1 counts as online.
		/// </summary>
		public bool IsOnline => onlineFlag == 1;

		private int onlineFlag;

		public int OnlineFlag
		{
			get { return onlineFlag; }
			set
			{
				SetProperty(ref onlineFlag, value);
				RaisePropertyChanged(nameof(IsOnline));
			}
		}

		private string hostName;

		public string HostName
		{
			get { return hostName; }
			set { SetProperty(ref hostName, value); }
		}

		private string ipAddress;

		public string IpAddress
		{
			get { return ipAddress; }
			set { SetProperty(ref ipAddress, value); }
		}

		private string password;

		public string Password
		{
			get { return password; }
			set { SetProperty(ref password, value); }
		}

		private string comment;

		public string Comment
		{
			get { return comment; }
			set { SetProperty(ref comment, value); }
		}

		private bool isNew;

		public bool IsNew
		{
			get { return isNew; }
			set { SetProperty(ref isNew, value); }
		}

		private bool isLocal;

		public bool IsLocal
		{
			get { return isLocal; }
			set { SetProperty(ref isLocal, value); }
		}

		private Uri homeUrl;

		public Uri HomeUrl
		{
			get { return homeUrl; }
			set { SetProperty(ref homeUrl, value); }
		}

		public bool IsFull => id > 0;

		private string phone;

		public string Phone
		{
			get { return phone; }
			set { SetProperty(ref phone, value); }
		}

		private string smsPin;

		public string SmsPin
		{
			get { return smsPin; }
			set { SetProperty(ref smsPin, value); }
		}

		private string locationString;

		public string LocationString
		{
			get
			{
				// An unset location is shown as the localized "NoLocationString" text, so this
				// getter never returns null or empty unless that text lookup does.
				if (string.IsNullOrEmpty(locationString))
					return TextSource.GetText("NoLocationString");
				return locationString;
			}
			set { SetProperty(ref locationString, value); }
		}

		private int wifiSignalLevel;

		public int WifiSignalLevel
		{
			get { return wifiSignalLevel; }
			set
			{
				SetProperty(ref wifiSignalLevel, value);
				// The percentage string is computed from this level, so it is raised here to
				// refresh bindings.
				RaisePropertyChanged(nameof(WifiSignalPercentsString));
			}
		}

		private int gsmSignalLevel;

		public int GsmSignalLevel
		{
			get { return gsmSignalLevel; }
			set
			{
				SetProperty(ref gsmSignalLevel, value);
				RaisePropertyChanged(nameof(GsmSignalPercentsString));
			}
		}

		private SignalType wifiSignal;

		public SignalType WifiSignal
		{
			get { return wifiSignal; }
			set { SetProperty(ref wifiSignal, value); }
		}

		private SignalType gsmSignal;

		public SignalType GsmSignal
		{
			get { return gsmSignal; }
			set { SetProperty(ref gsmSignal, value); }
		}

		public string WifiSignalPercentsString
		{
			get
			{
				// NoSignal is checked before the level, so it wins even when a nonzero level is
				// stored.
				if (wifiSignal == SignalType.NoSignal)
					return TextSource.GetText("NoSignalString");
				if (wifiSignalLevel == 0)
					return string.Format(SIGNAL_STRING_FORMAT, 0);
				// The level is treated as a negative value, with -30 mapping to 100% and -90 to
				// 0%. For example, -60 gives (60-30)*100/60 = 50, so the result is 100-50 = 50%.
				// Integer division truncates, and MinMax clamps values outside the range, so -20
				// gives 116 and is shown as 100%.
				return string.Format(SIGNAL_STRING_FORMAT, MinMax(100 - (((-wifiSignalLevel) - 30) * 100 / 60)));
			}
		}

		public string GsmSignalPercentsString
		{
			get
			{
				if (gsmSignal == SignalType.NoSignal)
					return TextSource.GetText("NoSignalString");
				if (gsmSignalLevel == 0)
					return string.Format(SIGNAL_STRING_FORMAT, 0);
				// The GSM scale maps -79 to 100% and -100 to 0%. For example, -90 gives
				// (90-79)*100/21 = 52 after truncation, so the result is 100-52 = 48%.
				return string.Format(SIGNAL_STRING_FORMAT, MinMax(100 - (((-gsmSignalLevel) - 79) * 100 / 21)));
			}
		}

		/// <summary>
		/// Each read builds a new binder with an empty namespace and type name.
		/// </summary>
		public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);
		#endregion

		#region Methods

		public Guid UpdateId { get; set; }

		/// <summary>
		/// ToString checks hostName first and then name, which is the reverse of the Name getter.
		/// When hostName is empty it returns name as stored, which may be null or empty.
		/// </summary>
		public override string ToString()
		{
			if (string.IsNullOrEmpty(hostName))
				return name;
			return hostName;
		}

		private LocationModel location;

		public LocationModel Location
		{
			get { return location; }
			set { SetProperty(ref location, value); }
		}

		private DateTime? lastOnline;

		public DateTime? LastOnline
		{
			get { return lastOnline; }
			set { SetProperty(ref lastOnline, value); }
		}
		#endregion
		/// <summary>
		/// Clamps a percentage to the range 0 through 100 inclusive.
		/// </summary>
		private int MinMax(int value)
		{
			if (value < 0)
				return 0;
			if (value > 100)
				return 100;
			return value;
		}

		private IEnumerable<DeviceModel> devices;
		#region Commands

		private IMvxCommand removeCommand;
		#endregion
	}
}
