/*
 * Sensor widget holding its codes and the latest code's name, date text and presence flag.
 * UpdateData runs the base update and, when the source is also a sensor widget, copies UpdateGuid
 * and the three latest-code values; Codes is not copied.
 */
using System.Collections.Generic;

using MvvmCross.Platform.Core;

using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.ViewModels.Devices;

namespace SmartHome.Core.Models
{
	public class WidgetDeviceSensorModel : BaseWidget
	{
		#region Properties

		private IEnumerable<CodeModel> codes;
		private string latestCodeName;
		private string latestCodeDateString;
		private bool hasLastCode;

		public override WidgetType WidgetType => WidgetType.DeviceSensor;

		public IEnumerable<CodeModel> Codes
		{
			get { return codes; }
			set { SetProperty(ref codes, value); }
		}

		public string LatestCodeName
		{
			get { return latestCodeName; }
			set { SetProperty(ref latestCodeName, value); }
		}

		public string LatestCodeDateString
		{
			get { return latestCodeDateString; }
			set { SetProperty(ref latestCodeDateString, value); }
		}

		public bool HasLastCode
		{
			get { return hasLastCode; }
			set { SetProperty(ref hasLastCode, value); }
		}

		public override void UpdateData(BaseWidget widget)
		{
			base.UpdateData(widget);
			switch (widget)
			{
				case WidgetDeviceSensorModel sensor:
					{
						UpdateGuid = widget.UpdateGuid;
						// Assigning through the properties rather than the fields makes
						// SetProperty run, so any bound view is notified of each copied value.
						LatestCodeName = sensor.LatestCodeName;
						LatestCodeDateString = sensor.LatestCodeDateString;
						HasLastCode = sensor.HasLastCode;
						break;
					}
			}
		}

		#endregion
	}
}
