/*
 * Loads a device's electrical log entries and turns them into two chart series, measured voltage
 * and supply voltage, each with its minimum, maximum and last reading. ReloadDataAsync shows a
 * progress dialog, fetches the logs through tlsManager, parses each entry's timestamp and scales
 * its readings. It then refills GraphList, which raises change notifications through SetProperty
 * and the observable collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class DeviceElectroViewModel : DeviceInfoViewModel
    {
		/// <summary>
		/// ReloadDataAsync clears and refills this collection in place; only assigning a new one
		/// through the setter raises a property change.
		/// </summary>
		MvxObservableCollection<GraphModel> graphList = new MvxObservableCollection<GraphModel>();
		public MvxObservableCollection<GraphModel> GraphList
		{
			get
			{
				return graphList;
			}
			set
			{
				SetProperty(ref graphList, value);
			}
		}
		public DeviceElectroViewModel(ITlsManager tlsManager, IDataProvider dataProvider) : base(tlsManager, dataProvider)
		{
		}
        public override async Task ReloadDataAsync()
        {

			// Going offline only triggers a notification; the fetch below still runs.
			if (!applicationManager.IsNetworkConnected)
			{
				applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
			}

			dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

			var logs = await tlsManager.GetElectroLogsByPeriodAsync(device, 1);

			// When logs is null, the previous graphs stay in GraphList and only the dialog is
			// closed.
			if (logs != null)
			{
				GraphList.Clear();

				var dataV = new Dictionary<DateTime,double>();
				var dataSV = new Dictionary<DateTime, double>();

				DateTime dateVoltageMin = DateTime.Now;
				// Starting at double.MaxValue and double.MinValue makes the first parsed reading
				// set both the minimum and the maximum.
				double voltageMin = double.MaxValue;

				DateTime dateVoltageMax = DateTime.Now;
				double voltageMax = double.MinValue;

				DateTime dateSVoltageMin = DateTime.Now;
				double sVoltageMin = double.MaxValue;

				DateTime dateSVoltageMax = DateTime.Now;
				double sVoltageMax = double.MinValue;

				foreach (var log in logs)
				{
					var time = default(DateTime);
					// Entries whose DateString does not match this exact format are skipped for
					// both series.
					if (DateTime.TryParseExact(log.DateString, @"yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.None, out time))
					{
						try
						{
							// Raw readings are divided by ten, so 2305 becomes 230.5.
							var v = log.Voltage / 10.0;
							if(v < voltageMin)
							{
								voltageMin = v;
								dateVoltageMin = time;
							}
							if (v > voltageMax)
							{
								voltageMax = v;
								dateVoltageMax = time;
							}
							// Add throws on a repeated timestamp; the catch keeps that point out
							// of dataV and lets the loop continue.
							dataV.Add(time, v);
						}
						catch (Exception)
						{
						}

						// Kept in its own try block so a failure here does not affect the voltage
						// series above.
						try
						{
							var sv = log.SupplyVoltage / 10.0;
							if (sv< sVoltageMin)
							{
								sVoltageMin = sv;
								dateSVoltageMin = time;
							}
							if (sv > sVoltageMax)
							{
								sVoltageMax = sv;
								dateSVoltageMax = time;
							}
							dataSV.Add(time, sv);
						}
						catch (Exception)
						{
						}
					}
				}

				if (dataV.Count > 0)
				{
					var graph = new GraphModel
					{
						Title = TextSource.GetText("VoltageString"),
						Data = dataV,
						MinValue = new Tuple<DateTime, double>(dateVoltageMin, voltageMin),
						MaxValue = new Tuple<DateTime, double>(dateVoltageMax, voltageMax),
						LastValue = new Tuple<DateTime,double>(dataV.Last().Key, dataV.Last().Value)
					};
					GraphList.Add(graph);
				}

				if (dataSV.Count > 0)
				{
					var graph = new GraphModel
					{
						Title = TextSource.GetText("SupplyVoltageString"),
						Data = dataSV,
						MinValue = new Tuple<DateTime, double>(dateSVoltageMin, sVoltageMin),
						MaxValue = new Tuple<DateTime, double>(dateSVoltageMax, sVoltageMax),
						LastValue = new Tuple<DateTime,double>(dataSV.Last().Key, dataSV.Last().Value)
					};
					GraphList.Add(graph);
				}

			}

			// Closes the progress dialog opened before the fetch, whether or not any logs came
			// back.
			applicationManager.DialogManager.CloseDialog();
		}
    }
}
