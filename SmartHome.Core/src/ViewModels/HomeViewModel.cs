/*
 * Drives the home screen: it keeps a list of devices that have widgets, turns each device into a
 * widget model filled with its latest readings or codes, and shows those widgets in a bindable
 * list. Initialize sets up both collections and saves controllers, or sends the user to the
 * controllers screen. OnResume starts a timer and runs a full reload; OnPause stops the timer.
 * Each reload first rebuilds the device list with UpdateWidgetsAsync, then builds widgets from it
 * in OnWidgetDateUpdateAsync. The isDeviceLoading and isWidgetLoading flags keep the two phases
 * from running at the same time. A pass guid then drops widgets that were not refreshed in that
 * pass.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Controllers;

namespace SmartHome.Core.ViewModels
{
    public class HomeViewModel : BaseViewModel
    {
        private const int WIDGET_TIMEOUT_SECONDS = 20;

        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        private bool isRefreshing;

        /// <summary>
        /// Bound widget collection. Code that adds or removes entries locks on this instance.
        /// </summary>
        private MvxObservableCollection<BaseWidget> widgetList;
        /// <summary>
        /// Devices from the last UpdateWidgetsAsync call; widgets are built from a snapshot of this
        /// list.
        /// </summary>
        private SynchronizedCollection<IBaseDevice> devices;

        private bool isDeviceLoading;
        private bool isWidgetLoading;

        /// <summary>
        /// Created in InitializeHandlers and disposed in DeinitializeHandlers, so each resume/pause
        /// pair owns one timer.
        /// </summary>
        private Timer widgetDataUpdateTimer;

        #region commands
        private IMvxCommand<IBaseDevice> widgetClickCommand;
        #endregion

        public MvxObservableCollection<BaseWidget> WidgetList
        {
            get => widgetList;
            set => SetProperty(ref widgetList, value);
        }

        public IMvxCommand<IBaseDevice> WidgetClickCommand => widgetClickCommand ??
            (widgetClickCommand = new MvxCommand<IBaseDevice>(widget => OnWidgetClicked(widget)));

        public WidgetCommandList WidgetCommandList { get; }

        /// <summary>
        /// Stays false while a refresh runs, so an empty state does not flash before the widgets
        /// arrive.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && widgetList.Count == 0;

        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on this flag, so it is raised whenever the flag changes.
                RaisePropertyChanged(() => IsEmpty);
            }
        }

        /// <summary>
        /// The getter returns a new command each time it is read. The order matters: the device
        /// list must be loaded before widgets can be built from it.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await UpdateWidgetsAsync();
            await OnWidgetDateUpdateAsync();
            IsRefreshing = false;
        });

        public HomeViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));

            // Removal from the per-widget command list goes through a confirmation dialog.
            WidgetCommandList = new WidgetCommandList(widget => OnRemoveWidgetClick(widget));
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Both collections are created before any early return, so later passes never find
            // them null.
            widgetList = new MvxObservableCollection<BaseWidget>();
            devices = new SynchronizedCollection<IBaseDevice>();

            if (tlsManager.IsOnline)
            {
                // Online but not logged in: returns with empty collections and does not navigate.
                if (tlsManager.LoginInfo == null)
                {
                    return;
                }

                var controllers = await tlsManager.GetControllersAsync();

                if (controllers != null)
                {
                    // No controllers means nothing to show, so this screen closes and opens the
                    // controller list.
                    if (controllers.Count() == 0)
                    {
                        await navigationService.Close(this);
                        await navigationService.Navigate<ControllersViewModel>();
                    }

                    foreach (var controller in controllers)
                    {
                        await dataProvider.AddOrUpdateControllerAsync(controller);
                    }
                }
            }
            else
            {
                // Offline mode always goes to the controller list in place of this screen.
                await navigationService.Close(this);
                await navigationService.Navigate<ControllersViewModel>();
            }
        }

        public override async void OnResume()
        {
            base.OnResume();

            // The timer is started before the reload; its first tick comes 5000 ms later.
            InitializeHandlers();
            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            base.OnPause();

            DeinitializeHandlers();
        }

        public override async void OnMenuItemSelected(MenuItem menuItem)
        {
            // Synchronization reloads only the device list; widgets pick it up on a later widget
            // pass.
            if (menuItem == MenuItem.Synchronization)
            {
                await UpdateWidgetsAsync();
            }
            else
            {
                base.OnMenuItemSelected(menuItem);
            }
        }

        private async void OnWidgetClicked(IBaseDevice widget)
        {
            if (widget != null)
            {
                // The widget only carries a basic device, so the full device model is fetched
                // before opening its details.
                var deviceModel = await tlsManager.GetDeviceAsync(widget);
                await DeviceInfoViewModel.Navigate(navigationService, deviceModel);
            }
        }

        private void OnRemoveClicked(BaseWidget widget)
        {
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveWidgetMessageString"), async result =>
            {
                if (result == DialogResult.Yes)
                {
                    if (await tlsManager.RemoveWidgetByDeveice(widget))
                    {
                        lock (widgetList)
                        {
                            widgetList.Remove(widget);
                            RaisePropertyChanged(() => IsEmpty);
                        }
                    }
                }
            });
        }

        private void InitializeHandlers()
        {
            // First callback after 5000 ms, then every 10000 ms, on a thread-pool thread.
            widgetDataUpdateTimer = new Timer(OnWidgetDateUpdate, null, 5000, 10000);
        }

        private void DeinitializeHandlers()
        {
            widgetDataUpdateTimer.Dispose();
        }

        /// <summary>
        /// Timer callback. It refreshes only the device list, and it logs exceptions so they do not
        /// escape the async void method.
        /// </summary>
        private async void OnWidgetDateUpdate(object state)
        {
            try
            {
                await UpdateWidgetsAsync();
            }
            catch (Exception ex)
            {
                logger.Trace($"[HomeViewModel][OnWidgetDateUpdate] {ex.Message}");
            }
        }

        private async Task UpdateWidgetsAsync()
        {
            // The flag is a plain bool with no lock, so it only guards against overlapping calls
            // in the common case. The flag is cleared even if GetWidgetsAsync throws.
            if (isDeviceLoading)
            {
                return;
            }
            isDeviceLoading = true;

            try
            {
                // The list is cleared before the await, so it can be empty while the fetch is
                // running.
                devices.Clear();

                var widgets = await tlsManager.GetWidgetsAsync();
                if (widgets != null)
                {
                    lock (devices)
                    {
                        devices.AddRange(widgets);
                    }
                }
            }
            finally
            {
                isDeviceLoading = false;
            }
        }

        /// <summary>
        /// An existing entry with the same Id keeps its instance, and its data is copied in with
        /// UpdateData. This keeps bound views on the same object. Unknown Ids are appended.
        /// </summary>
        private void AddOrUpdateWidget(BaseWidget newWidget)
        {
            if (newWidget != null)
            {
                lock (widgetList)
                {
                    var currentWidget = widgetList.FirstOrDefault(w => w.Id == newWidget.Id);
                    if (currentWidget == null)
                    {
                        widgetList.Add(newWidget);
                    }
                    else
                    {
                        currentWidget.UpdateData(newWidget);
                    }
                }

                RaisePropertyChanged(() => IsEmpty);
            }
        }

        /// <summary>
        /// Builds one widget per device in the snapshot, stamps it with this pass's guid, and
        /// merges it into WidgetList. CheckOldWidgets then removes entries whose guid differs.
        /// </summary>
        private async Task OnWidgetDateUpdateAsync()
        {
            logger.Trace($"[HomeViewModel][OnWidgetDateUpdateAsync] Start...");

            // Only shows a notice. The pass still goes on and relies on the fetches below.
            if (!applicationManager.IsNetworkConnected)
            {
                logger.Trace($"[HomeViewModel][OnWidgetDateUpdateAsync] No internet connection.");
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            // A pass is skipped while the device list is being rebuilt, because it would read a
            // partly filled list.
            if (isDeviceLoading)
            {
                return;
            }

            if (isWidgetLoading)
            {
                return;
            }
            isWidgetLoading = true;
            try
            {
                logger.Trace($"[{nameof(HomeViewModel)}][OnWidgetDateUpdateAsync] Device count: {devices.Count}");

                var guid = Guid.NewGuid();
                // Iterates over a copy, so a concurrent Clear or AddRange does not break the loop.
                foreach (var device in devices.ToArray())
                {
                    BaseWidget widget = null;

                    switch (device.Type)
                    {
                        case DeviceType.WeatherStation:

                            var meteoLogModel = await tlsManager.GetLastMeteoLogAsync(device);
                            if (meteoLogModel == null)
                            {
                                // No log means no widget in this pass, so the device's widget is
                                // removed by CheckOldWidgets.
                                continue;
                            }
                            // Raw readings are in tenths and are divided by 10; for example, a raw
                            // temperature of 235 becomes 23.5.
                            widget = new WidgetMeteoModel
                            {
                                Temperature = meteoLogModel.Temperature / 10f,
                                Pressure = meteoLogModel.Pressure,
                                Illumination = meteoLogModel.Illumination,
                                Humidity = meteoLogModel.Humidity / 10f,
                                Voltage = meteoLogModel.Voltage / 10f,
                                UpdateTime = meteoLogModel.DateString
                            };

                            break;

                        case DeviceType.Electro:
                            var electroLogModel = await tlsManager.GetLastElectroLogAsync(device);
                            if (electroLogModel == null)
                            {
                                continue;
                            }
                            widget = new WidgetElectroModel
                            {
                                Voltage = electroLogModel.Voltage / 10f,
                                SupplyVoltage = electroLogModel.SupplyVoltage / 10f,
                                UpdateTime = electroLogModel.DateString
                            };
                            break;

                        case DeviceType.BoilerAriston:
                            // Boiler widgets carry no readings here, only the common fields set
                            // below.
                            widget = new WidgetBoilerModel();
                            break;

                        default:

                            // Sensors always get a widget, even with no log, with HasLastCode
                            // false. Other devices need their code list, or they are skipped.
                            if (IsSensor(device.Type))
                            {
                                var deviceLogModel = await tlsManager.GetLastDeviceLogAsync(device);
                                if (deviceLogModel != null)
                                {
                                    widget = new WidgetDeviceSensorModel
                                    {
                                        LatestCodeName = deviceLogModel.Name,
                                        LatestCodeDateString = deviceLogModel.DateString,
                                        HasLastCode = true
                                    };
                                }
                                else
                                {
                                    widget = new WidgetDeviceSensorModel
                                    {
                                        HasLastCode = false
                                    };
                                }
                            }
                            else
                            {
                                var deviceCodes = await tlsManager.GetCodesByDeviceAsync(device);
                                logger.Trace($"[HomeViewModel][OnWidgetDateUpdateAsync] GetCodesByDeviceAsync...");
                                if (deviceCodes == null)
                                {
                                    continue;
                                }

                                logger.Trace($"[{nameof(HomeViewModel)}][OnWidgetDateUpdateAsync] deviceCodes: {deviceCodes.Count()}");

                                // OnCodeClick is handed to the widget, so tapping one of its codes
                                // sends that code for the device.
                                widget = new WidgetDeviceModel(OnCodeClick)
                                {
                                    Codes = deviceCodes
                                };
                            }

                            break;
                    }

                    // These common fields are filled for every widget built in this pass, whatever
                    // its type.
                    widget.Id = device.Id;
                    widget.ControllerId = device.ControllerId;
                    widget.Name = device.Name;
                    widget.TypeId = device.TypeId;
                    widget.UpdateGuid = guid;

                    AddOrUpdateWidget(widget);
                }

                // Entries whose UpdateGuid is not this pass's guid are removed.
                CheckOldWidgets(guid);

                RaisePropertyChanged(() => IsEmpty);
            }
            finally
            {
                // The flag is cleared even when a fetch throws, so later passes still run.
                isWidgetLoading = false;
            }
        }

        /// <summary>
        /// Only motion, door and water-leak sensors count as sensors.
        /// </summary>
        private bool IsSensor(DeviceType type)
        {
            switch (type)
            {
                case DeviceType.MotionSensor:
                case DeviceType.DoorSensor:
                case DeviceType.WaterLeakSensor:
                    return true;

                default:
                    return false;
            }
        }

        private async void OnCodeClick(CodeModel code, IBaseDevice baseDevice)
        {
            logger.Trace($"[HomeViewModel][OnCodeClick] Start...");

            // Vibrates on every tap, before the device lookup and whether or not the send
            // succeeds.
            applicationManager.Vibrate();

            logger.Trace($"[HomeViewModel][OnCodeClick] device name: {baseDevice?.Name}");
            logger.Trace($"[HomeViewModel][OnCodeClick] code name: {code?.Name}");

            var device = await tlsManager.GetDeviceAsync(baseDevice);
            if (device != null)
            {
                // Online, the code is sent through the service and the result is shown as a
                // notification. Offline, the user must first confirm.
                if (tlsManager.IsOnline)
                {
                    logger.Trace($"[HomeViewModel][OnCodeClick] SendButtonCodeAsync...");
                    if (await tlsManager.SendButtonCodeAsync(device, code))
                    {
                        logger.Trace($"[HomeViewModel][OnCodeClick] Code sent");
                        applicationManager.ShowNotification(TextSource.GetText("CodeSentString"));
                    }
                    else
                    {
                        logger.Trace($"[HomeViewModel][OnCodeClick] Can't send code");
                        applicationManager.ShowNotification(TextSource.GetText("CanNotSendCodeString"));
                    }
                }
                else
                {
                    applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("SendCodeInOfflineModeString"), result =>
                    {
                        if (result == DialogResult.Yes)
                        {
                            // Sending while offline needs both the controller phone and the SMS
                            // PIN; if either is empty, only a notice is shown.
                            if (string.IsNullOrEmpty(device.Controller.Phone) || string.IsNullOrEmpty(device.Controller.SmsPin))
                            {
                                applicationManager.ShowNotification("Need config sms settings");
                                return;
                            }

                            applicationManager.Dispatcher.RunOnMainThread(() =>
                            {
                            });
                        }
                    });
                }


            }
        }

        private void CheckOldWidgets(Guid lastGuid)
        {
            lock (widgetList)
            {
                // ToArray copies the matches first, because widgetList cannot be changed while
                // Where is enumerating it.
                foreach (var widget in widgetList.Where(w => w.UpdateGuid != lastGuid).ToArray())
                {
                    widgetList.Remove(widget);
                }
            }

            if (widgetList.Count == 0)
            {
                RaisePropertyChanged(() => IsEmpty);
            }
        }

        private void OnRemoveWidgetClick(BaseWidget widget)
        {
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveWidgetMessageString"), async result =>
            {
                if (result == DialogResult.Yes)
                {
                    if (await tlsManager.RemoveWidgetByDeveice(widget))
                    {
                        lock (widgetList)
                        {
                            // Finds the entry by Id and not by reference, so the entry currently
                            // in the list is the one removed.
                            var removedWidget = widgetList.FirstOrDefault(c => c.Id == widget.Id);
                            if (removedWidget != null)
                            {
                                widgetList.Remove(removedWidget);
                                RaisePropertyChanged(() => IsEmpty);
                            }
                        }
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText("CanNotRemoveWidgetString"));
                    }
                }
            });


        }
    }
}
