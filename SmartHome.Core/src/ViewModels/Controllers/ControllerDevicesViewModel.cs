/*
 * Shows the devices of one controller by merging stored copies with a fresh list from tlsManager
 * and keeping the local store in step. Initialize takes the controller from the navigation
 * parameter and creates the empty Devices collection. Every resume runs ReloadAsyncCommand, which
 * calls ReloadDataAsync. That reload refreshes the controller's details and lists the stored
 * devices stamped with an empty Guid. When tlsManager is online, it then merges the fetched
 * devices under a new Guid and drops every device that lacks that Guid. Taps open device details,
 * long presses toggle a device's home widget, and the synchronization menu item asks the
 * controller to update its devices before reloading.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Devices;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Controllers
{
    public class ControllerDevicesViewModel : BaseViewModel<ControllerModel>
    {
        #region Fields

        readonly ITlsManager tlsManager;
        readonly IDataProvider dataProvider;

        /// <summary>
        /// The controller whose devices are listed. ReloadDataAsync copies fresh details into this
        /// same instance instead of replacing it.
        /// </summary>
        ControllerModel controller;
        DeviceModel deviceSelected;

        /// <summary>
        /// Backing list that AddOrUpdateDevices and RemoveOldDevice lock on while they change it,
        /// so overlapping reloads run their merge and removal steps one at a time.
        /// </summary>
        MvxObservableCollection<DeviceModel> devices;
        IMvxCommand<DeviceModel> deviceClickCommand;
        IMvxAsyncCommand<DeviceModel> deviceLongClickAsyncCommand;
        IMvxCommand addDeviceCommand;

        bool isRefreshing;

        #endregion

        #region System

        public ControllerDevicesViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            logger.Debug("[ControllerDevicesViewModel][InitFromBundle] Start...");

            logger.Debug($"[{nameof(ControllerDevicesViewModel)}][Initialize] parameters data count: {parameters?.Data?.Count}");

            base.InitFromBundle(parameters);
        }

        public override Task Initialize()
        {
            logger.Debug("[ControllerDevicesViewModel][Initialize] Start...");

            Controller = parameter;
            logger.Debug($"[ControllerDevicesViewModel][Initialize] Controller name: {controller?.Name}");
            // Devices must exist before the first reload, because the merge and removal helpers
            // lock on it and a lock on null throws.
            Devices = new MvxObservableCollection<DeviceModel>();

            return base.Initialize();
        }

        public override async void OnResume()
        {
            logger.Debug("[ControllerDevicesViewModel][OnResume] Start...");

            base.OnResume();

            // Runs on every return to the screen, not only on first display.
            await ReloadAsyncCommand.ExecuteAsync();
        }

        #endregion

        #region Public properties

        public ControllerModel Controller
        {
            get => controller;
            set => SetProperty(ref controller, value);
        }

        public DeviceModel DeviceSelected
        {
            get => deviceSelected;
            set => SetProperty(ref deviceSelected, value);
        }

        public MvxObservableCollection<DeviceModel> Devices
        {
            get => devices;
            set => SetProperty(ref devices, value);
        }

        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty has no backing field of its own, so it is re-announced whenever the
                // refresh state flips. The empty view can then appear only once a reload ends.
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// False while refreshing, and also false when Devices is null, since null compared with 0
        /// is false. For example, a finished reload with zero devices gives true.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && Devices?.Count() == 0;
        #endregion

        #region Commands

        /// <summary>
        /// A new command is built on each read, so two reloads (resume and pull-to-refresh) can
        /// overlap. A failed reload is logged and still resets IsRefreshing.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            try
            {
                await ReloadDataAsync();
            }
            catch (Exception ex)
            {
                logger.Debug($"[{nameof(ControllerDevicesViewModel)}][ReloadAsyncCommand] {ex.Message}");
            }
            IsRefreshing = false;
        });

        /// <summary>
        /// Unlike ReloadAsyncCommand, these commands are created once and cached in their fields.
        /// </summary>
        public IMvxCommand<DeviceModel> DeviceClickCommand => deviceClickCommand ?? (deviceClickCommand = new MvxCommand<DeviceModel>((d) => OnDeviceClicked(d)));
        public IMvxAsyncCommand<DeviceModel> DeviceLongClickAsyncCommand => deviceLongClickAsyncCommand ?? (deviceLongClickAsyncCommand = new MvxAsyncCommand<DeviceModel>((d) => OnDeviceLongClickedAsync(d)));
        public IMvxCommand AddDeviceCommand => addDeviceCommand ?? (addDeviceCommand = new MvxCommand(OnAddDeviceClick));

        #endregion

        #region Public methods

        public virtual async Task ReloadDataAsync()
        {
            logger.Debug("[ControllerDevicesViewModel][ReloadDataAsync] Start...");

            // A missing connection only raises a notice. The method still goes on with the
            // remaining steps, so stored devices are still read and shown.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.NoInternetConnectionString)));
            }

            // Fresh controller details are copied into the shown controller and saved. A null
            // result leaves both untouched.
            var controllerInfo = await tlsManager.GetControllerAsync(controller);
            if (controllerInfo != null)
            {
                UpdateControllerInfo(controllerInfo);

                await dataProvider.AddOrUpdateControllerAsync(controllerInfo);
            }

            var savedDevices = await dataProvider.GetDevicesByControllerIdAsync(controller.Id);
            if (savedDevices != null)
            {
                logger.Debug($"[{nameof(ControllerDevicesViewModel)}][ReloadDataAsync] savedDevices.Count: {savedDevices.Count()}");

                // Stored devices are stamped with Guid.Empty, so after a fetch the removal step
                // treats any of them missing from the fetched list as stale.
                AddOrUpdateDevices(savedDevices, Guid.Empty);
            }

            if (tlsManager.IsOnline)
            {
                // Fresh stamp for this fetch. For example, with A and B stored and B and C
                // fetched, B and C carry the new Guid after merging. A still has Guid.Empty and is
                // removed from the list and from the store.
                var updateId = Guid.NewGuid();
                if (controller != null)
                {
                    var devices = await tlsManager.GetDevicesByControllerAsync(controller);
                    if (devices == null)
                    {
                        applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.CanNotGetDevicesString)));
                    }
                    else
                    {
                        logger.Debug($"[{nameof(ControllerDevicesViewModel)}][ReloadDataAsync] devices.Count: {devices.Count()}");
                        logger.Debug($"[{nameof(ControllerDevicesViewModel)}][ReloadDataAsync] controllerId: {controller.Id}");

                        AddOrUpdateDevices(devices, updateId);
                        // Only a fetched list removes the devices missing from it, so a failed
                        // fetch keeps the listed devices and their stored copies.
                        RemoveOldDevice(updateId);

                        // Widget flags are applied after the merge, because the merge copies
                        // IsWidget from the fetched devices.
                        await UpdateDevicesWidgetStatusAsync();

                        logger.Debug($"[{nameof(ControllerDevicesViewModel)}][ReloadDataAsync] device count: {Devices?.Count}");
                    }
                }
            }
        }

        #endregion

        #region Help methods

        /// <summary>
        /// Merges by Id. Unknown devices are added, while known ones keep their instance in the
        /// collection and get each listed field copied over. The incoming device is stamped first,
        /// so an updated existing device also ends up carrying updateId.
        /// </summary>
        void AddOrUpdateDevices(System.Collections.Generic.IEnumerable<DeviceModel> newDevices, Guid updateId)
        {
            lock (devices)
            {
                foreach (var device in newDevices)
                {
                    device.UpdateId = updateId;

                    var existDevice = devices.FirstOrDefault(d => d.Id == device.Id);
                    if (existDevice == null)
                    {
                        devices.Add(device);
                        continue;
                    }

                    existDevice.Alias = device.Alias;
                    existDevice.Codes = device.Codes;
                    existDevice.Controller = device.Controller;
                    existDevice.ControllerId = device.ControllerId;
                    existDevice.ExternalId = device.ExternalId;
                    existDevice.IsActive = device.IsActive;
                    existDevice.IsArmed = device.IsArmed;
                    existDevice.IsWidget = device.IsWidget;
                    existDevice.LastUpdate = device.LastUpdate;
                    existDevice.Name = device.Name;
                    existDevice.Number = device.Number;
                    existDevice.ShowAtHome = device.ShowAtHome;
                    existDevice.UpdateId = device.UpdateId;
                }
            }
        }

        void RemoveOldDevice(Guid updateId)
        {
            lock (devices)
            {
                // ToArray takes a snapshot, because removing items from the collection while the
                // Where query still enumerates it would throw.
                var deletedDevices = devices.Where(w => w.UpdateId != updateId).ToArray();
                foreach (var device in deletedDevices)
                {
                    devices.Remove(device);
                    // The stale device is also deleted from the local store, so the next reload
                    // does not list it again from stored data.
                    dataProvider.RemoveDeviceAsync(device);
                }
            }
        }

        /// <summary>
        /// Sets IsWidget on each listed device whose Id appears among the widgets from tlsManager.
        /// Devices not found keep their current flag, and a null result changes nothing.
        /// </summary>
        async Task UpdateDevicesWidgetStatusAsync()
        {
            var widjets = await tlsManager.GetWidgetsAsync();
            if (widjets != null)
            {
                foreach (var device in Devices)
                {
                    if (widjets.FirstOrDefault(w => w.Id == device.Id) != null)
                    {
                        device.IsWidget = true;
                    }
                }
            }
        }

        public override async void OnMenuItemSelected(MenuItem menuItem)
        {
            base.OnMenuItemSelected(menuItem);

            // Without a connection, every menu item is ignored silently after the base handling.
            if (!applicationManager.IsNetworkConnected)
            {
                return;
            }

            switch (menuItem)
            {
                case MenuItem.Synchronization:
                    // Synchronization requires the controller to be online. Otherwise a notice is
                    // shown and no progress dialog opens.
                    if (!controller.IsOnline)
                    {
                        applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.ControllerNotOnlineString)));
                        return;
                    }

                    var dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText(nameof(Strings.PleaseWaitingString)));
                    if (await tlsManager.UpdateControllerDeviceAsync(controller))
                    {
                        await ReloadDataAsync();
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.CanNotGetDevicesString)));
                    }
                    // Reached after either branch, so the progress dialog closes whether or not
                    // the update succeeded.
                    applicationManager.DialogManager.CloseDialog();
                    break;
            }
        }
        #endregion

        #region Users actions

        /// <summary>
        /// Toggles the device's home widget: a device missing from the widget list is added, and
        /// one already present is removed. IsWidget and the notice change only when tlsManager
        /// reports success, and a null widget list does nothing.
        /// </summary>
        async Task OnDeviceLongClickedAsync(DeviceModel device)
        {
            var widgets = await tlsManager.GetWidgetsAsync();
            if (widgets == null)
            {
                return;
            }

            var dashBoardDevice = widgets.FirstOrDefault(w => w.Id == device.Id);
            if (dashBoardDevice == null)
            {
                if (await tlsManager.AddWidgetByDeveice(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.AddedToHomeString)));
                    device.IsWidget = true;
                }
            }
            else
            {
                if (await tlsManager.RemoveWidgetByDeveice(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.RemovedFromHomeString)));
                    device.IsWidget = false;
                }
            }
        }

        /// <summary>
        /// A progress dialog covers the navigation to DeviceInfoViewModel and closes once that
        /// navigation task completes. A null device does nothing.
        /// </summary>
        async void OnDeviceClicked(DeviceModel device)
        {
            logger.Debug(nameof(ControllerDevicesViewModel), $"[OnDeviceClicked] started...");

            if (device == null)
            {
                return;
            }

            var dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText(nameof(Strings.PleaseWaitingString)));

            logger.Debug(nameof(ControllerDevicesViewModel), $"[OnDeviceClicked] deviceId: {device.Id}");

            await DeviceInfoViewModel.Navigate(navigationService, device);

            dialogProgress.Close();
        }
        /// <summary>
        /// Only these six fields are copied. The others, such as Id and IsOnline, keep their
        /// current values.
        /// </summary>
        void UpdateControllerInfo(ControllerModel controllerInfo)
        {
            controller.HostName = controllerInfo.HostName;
            controller.IpAddress = controllerInfo.IpAddress;
            controller.Name = controllerInfo.Name;
            controller.ArmedFlag = controllerInfo.ArmedFlag;
            controller.Phone = controllerInfo.Phone;
            controller.SmsPin = controllerInfo.SmsPin;
        }

        /// <summary>
        /// Adding a device needs an online controller. The chosen controller is passed to
        /// DeviceChooseAddViewModel inside a DeviceForAddModel.
        /// </summary>
        void OnAddDeviceClick()
        {
            if (!controller.IsOnline)
            {
                applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.ControllerNotOnlineString)));
                return;
            }

            navigationService.Navigate<Devices.DeviceChooseAddViewModel, DeviceForAddModel>(new DeviceForAddModel { Controller = controller });
        }

        #endregion
    }
}
