/*
 * Turns a device's weather-station logs into chart series, one per measured quantity, for the view
 * to bind to. Initialize creates the empty GraphList that ReloadDataAsync later clears and
 * refills, so Initialize has to run first. ReloadDataAsync shows a progress dialog, fetches the
 * logs through the TLS manager and parses each log's timestamp. It then sorts temperature,
 * humidity, illumination, pressure and voltage readings into separate dictionaries while tracking
 * each quantity's lowest and highest reading. Each quantity that got at least one reading becomes
 * a GraphModel with its data, extremes and final value.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Adds chart data to the shared device-info behaviour, reusing the base class's managers,
    /// device and text source.
    /// </summary>
    public class DeviceWeatherStationViewModel : DeviceInfoViewModel
    {
        /// <summary>
        /// Replacing the whole collection goes through SetProperty, which raises a property change;
        /// ReloadDataAsync instead mutates the existing instance, so bindings see collection events
        /// rather than a new property value.
        /// </summary>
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
        private MvxObservableCollection<GraphModel> graphList;

        /// <summary>
        /// Takes no dependencies of its own and forwards both services to the base view model.
        /// </summary>
        public DeviceWeatherStationViewModel(ITlsManager tlsManager, IDataProvider dataProvider) : base(tlsManager, dataProvider)
        {
        }

        /// <summary>
        /// The collection is created before the base initialization runs, so GraphList is non-null
        /// by the time any reload can call Clear on it.
        /// </summary>
        public override Task Initialize()
        {
            this.GraphList = new MvxObservableCollection<GraphModel>();
            return base.Initialize();
        }

        /// <summary>
        /// Rebuilds every series from scratch on each call; the progress dialog opened here is
        /// closed by the single CloseDialog call at the end, on both the success and the
        /// null-result path.
        /// </summary>
        public override async Task ReloadDataAsync()
        {
            // Only notifies when offline and does not return, so the progress dialog and the
            // request below still run.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

            // A null result takes the else branch, which leaves the previously shown graphs in
            // GraphList untouched.
            IEnumerable<MeteoLogModel> result = await tlsManager.GetMeteoLogsByPeriodAsync(this.device, 1);

            if (result != null)
            {
                // Clearing happens only once data has arrived, so a failed load never blanks the
                // existing charts.
                GraphList.Clear();

                // Keys are the parsed timestamps, so each series holds at most one reading per
                // instant.
                var temperatureData = new Dictionary<DateTime, double>();
                var humidityData = new Dictionary<DateTime, double>();
                var illuminationData = new Dictionary<DateTime, double>();
                var pressureData = new Dictionary<DateTime, double>();
                var voltageData = new Dictionary<DateTime, double>();

                // Each minimum starts at double.MaxValue and each maximum at double.MinValue, so
                // the first reading replaces both; the DateTime.Now placeholders are overwritten
                // at the same moment. The strict comparisons below keep the earliest timestamp
                // when the same extreme value occurs twice.
                DateTime minTemperatureDateTime = DateTime.Now;
                double minTemperatureValue = double.MaxValue;
                DateTime maxTemperatureDateTime = DateTime.Now;
                double maxTemperatureValue = double.MinValue;

                DateTime minHumidityDateTime = DateTime.Now;
                double minHumidytyValue = double.MaxValue;
                DateTime maxHumidityDateTime = DateTime.Now;
                double maxHumidityValue = double.MinValue;

                DateTime minIlluminationDateTime = DateTime.Now;
                double minIlluminationValue = double.MaxValue;
                DateTime maxIlluminationDateTime = DateTime.Now;
                double maxIlluminationValue = double.MinValue;

                DateTime minPressureDateTime = DateTime.Now;
                double minPressureValue = double.MaxValue;
                DateTime maxPressureDateTime = DateTime.Now;
                double maxPressureValue = double.MinValue;

                DateTime minVoltageDateTime = DateTime.Now;
                double minVoltageValue = double.MaxValue;
                DateTime maxVoltageDateTime = DateTime.Now;
                double maxVoltageValue = double.MinValue;

                foreach (MeteoLogModel log in result)
                {
                    DateTime dateTime;

                    // The timestamp must match the pattern exactly, e.g. "2020-05-01 14:03:00"; a
                    // log whose string fails to parse is skipped for all five quantities. With a
                    // null format provider, parsing uses the current culture.
                    if (DateTime.TryParseExact(log.DateString, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out dateTime))
                    {
                        // Each quantity has its own try block, so an exception for one quantity
                        // drops only that quantity's reading and the other four still record it.
                        try
                        {
                            // Dividing by 10.0 forces floating-point division, so a raw 215
                            // becomes 21.5; humidity and voltage are scaled the same way, while
                            // illumination and pressure are used unscaled.
                            double temperature = log.Temperature / 10.0;

                            if (temperature < minTemperatureValue)
                            {
                                minTemperatureValue = temperature;
                                minTemperatureDateTime = dateTime;
                            }

                            if (temperature > maxTemperatureValue)
                            {
                                maxTemperatureValue = temperature;
                                maxTemperatureDateTime = dateTime;
                            }

                            // Add throws on a timestamp already in the dictionary, and the catch
                            // swallows it; the min/max update above has already run, so that
                            // reading's value can still set an extreme without appearing in Data.
                            temperatureData.Add(dateTime, temperature);
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            double humidity = log.Humidity / 10.0;

                            if (humidity < minHumidytyValue)
                            {
                                minHumidytyValue = humidity;
                                minHumidityDateTime = dateTime;
                            }

                            if (humidity > maxHumidityValue)
                            {
                                maxHumidityValue = humidity;
                                maxHumidityDateTime = dateTime;
                            }

                            humidityData.Add(dateTime, humidity);
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            // Converted to double without scaling, so the chart shows the raw
                            // reading.
                            double illumination = log.Illumination;

                            if (illumination < minIlluminationValue)
                            {
                                minIlluminationValue = illumination;
                                minIlluminationDateTime = dateTime;
                            }

                            if (illumination > maxIlluminationValue)
                            {
                                maxIlluminationValue = illumination;
                                maxIlluminationDateTime = dateTime;
                            }

                            illuminationData.Add(dateTime, illumination);
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            // Same unscaled handling as illumination; min/max tracking and the
                            // duplicate-timestamp behaviour match the other quantities.
                            double pressure = log.Pressure;

                            if (pressure < minPressureValue)
                            {
                                minPressureValue = pressure;
                                minPressureDateTime = dateTime;
                            }

                            if (pressure > maxPressureValue)
                            {
                                maxPressureValue = pressure;
                                maxPressureDateTime = dateTime;
                            }

                            pressureData.Add(dateTime, pressure);
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            // Scaled by ten like temperature, so a raw 37 becomes 3.7.
                            double voltage = log.Voltage / 10.0;

                            if (voltage < minVoltageValue)
                            {
                                minVoltageValue = voltage;
                                minVoltageDateTime = dateTime;
                            }

                            if (voltage > maxVoltageValue)
                            {
                                maxVoltageValue = voltage;
                                maxVoltageDateTime = dateTime;
                            }

                            voltageData.Add(dateTime, voltage);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // The Count check does two things: it leaves out quantities with no readings, and
                // it keeps Last() from throwing on an empty dictionary. It also means the sentinel
                // extremes are never shown.
                if (temperatureData.Count > 0)
                {
                    // LastValue is taken from the dictionary's final enumerated entry rather than
                    // from the largest timestamp.
                    GraphModel graphModel = new GraphModel()
                    {
                        Title = TextSource.GetText("TemperatureString"),
                        Data = temperatureData,
                        MinValue = new Tuple<DateTime, double> (minTemperatureDateTime, minTemperatureValue),
                        MaxValue = new Tuple<DateTime, double> (maxTemperatureDateTime, maxTemperatureValue),
                        LastValue = new Tuple<DateTime, double> (temperatureData.Last().Key, temperatureData.Last().Value),
                    };

                    // Graphs are appended in a fixed order: temperature, humidity, illumination,
                    // pressure, voltage. A missing quantity is simply skipped, so a given graph's
                    // index in the list can shift between reloads.
                    GraphList.Add(graphModel);
                }

                if (humidityData.Count > 0)
                {
                    GraphModel graphModel = new GraphModel()
                    {
                        Title = TextSource.GetText("HumidityString"),
                        Data = humidityData,
                        MinValue = new Tuple<DateTime, double> (minHumidityDateTime, minHumidytyValue),
                        MaxValue = new Tuple<DateTime, double>(maxHumidityDateTime, maxHumidityValue),
                        LastValue = new Tuple<DateTime, double> (humidityData.Last().Key, humidityData.Last().Value),
                    };

                    GraphList.Add(graphModel);
                }

                if (illuminationData.Count > 0)
                {
                    GraphModel graphModel = new GraphModel()
                    {
                        Title = TextSource.GetText("IlluminationString"),
                        Data = illuminationData,
                        MinValue = new Tuple<DateTime, double>(minIlluminationDateTime, minIlluminationValue),
                        MaxValue = new Tuple<DateTime, double> (maxIlluminationDateTime, maxIlluminationValue),
                        LastValue = new Tuple<DateTime, double> (illuminationData.Last().Key, illuminationData.Last().Value),
                    };

                    GraphList.Add(graphModel);
                }

                if (pressureData.Count > 0)
                {
                    GraphModel graphModel = new GraphModel()
                    {
                        Title = TextSource.GetText("PressureString"),
                        Data = pressureData,
                        MinValue = new Tuple<DateTime, double> (minPressureDateTime, minPressureValue),
                        MaxValue = new Tuple<DateTime, double> (maxPressureDateTime, maxPressureValue),
                        LastValue = new Tuple<DateTime, double>(pressureData.Last().Key, pressureData.Last().Value),
                    };

                    GraphList.Add(graphModel);
                }

                if (voltageData.Count > 0)
                {
                    GraphModel graphModel = new GraphModel()
                    {
                        Title = TextSource.GetText("VoltageString"),
                        Data = voltageData,
                        MinValue = new Tuple<DateTime, double> (minVoltageDateTime, minVoltageValue),
                        MaxValue = new Tuple<DateTime, double> (maxVoltageDateTime, maxVoltageValue),
                        LastValue = new Tuple<DateTime, double> (voltageData.Last().Key, voltageData.Last().Value),
                    };

                    GraphList.Add(graphModel);
                }
            }
            else
            {
                // Shown only when the manager returns null; an empty but non-null result instead
                // clears the list and adds no graphs.
                applicationManager.ShowNotification(TextSource.GetText("CanNotLoadGraphsString"));
            }

            // The dialog is closed whether graphs were built or the failure notification was
            // shown.
            applicationManager.DialogManager.CloseDialog();
        }
    }
}
