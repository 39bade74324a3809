/*
 * Shows one controller and its devices, merging a saved device list with a list fetched from the
 * controller service when online. Initialize takes the navigation parameter as the controller and
 * creates an empty device collection. Each OnResume runs the reload command, which sets
 * IsRefreshing around ReloadData. ReloadData refreshes and stores the controller info and merges
 * the saved devices. When online, it then merges the fetched devices tagged with a fresh update
 * id, drops devices lacking that id and marks widget devices. Menu items update the controller or
 * open its settings, and device taps navigate or toggle widget membership.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using MvvmCross.Platform;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    public class ControllerInfoViewModel : BaseViewModel<ControllerModel>
    {
        #region "Private Fields"
        /// <summary>
        /// Required services, checked for null in the constructor. tlsManager serves controller,
        /// device and widget requests, and dataProvider reads and stores saved data.
        /// </summary>
        readonly ITlsManager tlsManager;
        readonly IDataProvider dataProvider;
        /// <summary>
        /// Set from the navigation parameter in Initialize and changed in place by
        /// UpdateControllerInfo, so the same instance is passed to settings navigation and the
        /// update request.
        /// </summary>
        ControllerModel controller;
        DeviceModel deviceSelected;
        /// <summary>
        /// Bound device list that also serves as the lock object in AddOrUpdateDevices and
        /// RemoveOldDevice, so both methods lock on whatever instance this field holds when they
        /// run.
        /// </summary>
        MvxObservableCollection<DeviceModel> devices;
        bool isShowDetails;
        string detailButtonText;
        bool isRefreshing;
        /// <summary>
        /// Command fields are created on first read of their property and reused afterwards.
        /// </summary>
        IMvxCommand detailCommand;
        IMvxCommand<DeviceModel> deviceClickCommand;
        IMvxAsyncCommand<DeviceModel> deviceLongClickAsyncCommand;
        IMvxCommand openSiteCommand;
        #endregion

        #region "Public Fields"
        /// <summary>
        /// Gets or sets the controller.
        /// </summary>
        /// <value>The controller.</value>
        public ControllerModel Controller {
            get { return controller; }
            set {
                SetProperty(ref controller, value);
            }
        }

        /// <summary>
        /// Gets or sets the device selected.
        /// </summary>
        public DeviceModel DeviceSelected {
            get { return deviceSelected; }
            set {
                SetProperty(ref deviceSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets the devices.
        /// </summary>
        /// <value>The devices.</value>
        public MvxObservableCollection<DeviceModel> Devices {
            get { return devices; }
            set {
                SetProperty(ref devices, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is show details.
        /// </summary>
        /// <value><c>true</c> if this instance is show details; otherwise, <c>false</c>.</value>
        public bool IsShowDetails {
            get { return isShowDetails; }
            set {
                SetProperty(ref isShowDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the detail button text.
        /// </summary>
        /// <value>The detail button text.</value>
        public string DetailButtonText {
            get { return detailButtonText; }
            set {
                SetProperty(ref detailButtonText, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is refreshing.
        /// </summary>
        public bool IsRefreshing {
            get { return isRefreshing; }
            set {
                SetProperty(ref isRefreshing, value);
                // IsEmpty is computed from IsRefreshing, so a change here also raises IsEmpty for
                // the bound view.
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && Devices?.Count() == 0;

        /// <summary>
        /// Gets the reload async command.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () => { IsRefreshing = true; await ReloadData(); IsRefreshing = false; });

        /// <summary>
        /// Toggles the detail section through OnDetailsClicked; built once and cached.
        /// </summary>
        public IMvxCommand DetailCommand => detailCommand ?? (detailCommand = new MvxCommand(OnDetailsClicked));

        /// <summary>
        /// Gets the device click command.
        /// </summary>
        /// <value>The device click command.</value>
        public IMvxCommand<DeviceModel> DeviceClickCommand => deviceClickCommand ?? (deviceClickCommand = new MvxCommand<DeviceModel>((d) => OnDeviceClicked(d)));

        /// <summary>
        /// Gets the device long click async command.
        /// </summary>
        /// <value>The device long click async command.</value>
        public IMvxAsyncCommand<DeviceModel> DeviceLongClickAsyncCommand => deviceLongClickAsyncCommand ?? (deviceLongClickAsyncCommand = new MvxAsyncCommand<DeviceModel>((d) => OnDeviceLongClickedAsync(d)));

        /// <summary>
        /// Opens the controller's home page through OnOpenSite; built once and cached.
        /// </summary>
        public IMvxCommand OpenSiteCommand => openSiteCommand ?? (openSiteCommand = new MvxCommand(OnOpenSite));
        #endregion

        #region "Life Cycle"

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SmartHome.Core.ViewModels.ControllerInfoViewModel"/> class.
        /// </summary>
        public ControllerInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new System.ArgumentNullException(nameof(dataProvider));
        }

        /// <summary>
        /// Initialize this instance.
        /// </summary>
        public override Task Initialize()
        {
            // Devices must exist before any reload, since AddOrUpdateDevices locks on it and adds
            // to it.
            Controller = parameter;
            Devices = new MvxObservableCollection<DeviceModel>();
            return base.Initialize();
        }

        /// <summary>
        /// Ons the resume.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            // OnResume is async void, so the caller does not wait for this reload. Every return to
            // the screen refetches.
            await ReloadAsyncCommand.ExecuteAsync();
        }

        /// <summary>
        /// Reloads the data.
        /// </summary>
        public async virtual Task ReloadData()
        {
            Mvx.TaggedTrace(nameof(ControllerInfoViewModel), "[ReloadData]");

            // Being offline only shows a notice. The method goes on, so saved devices still load
            // and the online part is gated separately by tlsManager.IsOnline.
            if (!applicationManager.IsNetworkConnected) {
                applicationManager.ShowNotification(TextSource.GetText(LanguageResources.NoInternetConnectionString));
            }

            // Fetched info is copied into the existing controller object rather than replacing it,
            // then written to storage. A null result skips both steps.
            ControllerModel controllerLocal = await tlsManager.GetControllerAsync(controller);
            if (controllerLocal != null) {
                UpdateControllerInfo(controllerLocal);
                await dataProvider.AddOrUpdateControllerAsync(controllerLocal);
            }

            // Saved devices are merged with Guid.Empty as their update id, so each of them counts
            // as old for the online pass below.
            IEnumerable<DeviceModel> savedDevices = await dataProvider.GetDevicesByControllerIdAsync(controller.Id);
            if (savedDevices != null) {
                Mvx.TaggedTrace(nameof(ControllerInfoViewModel), $"[ReloadData] savedDevices.Count: {savedDevices.Count()}");
                AddOrUpdateDevices(savedDevices, Guid.Empty);
            }

            if (tlsManager.IsOnline) {
                // A fresh id per online reload marks what the service returned. Example: saved A
                // and B both carry Guid.Empty. The service returns only A, so A gets this id and B
                // keeps Guid.Empty, and RemoveOldDevice drops B.
                Guid updateId = Guid.NewGuid();
                if (controller != null) {

                    IEnumerable<DeviceModel> devices = await tlsManager.GetDevicesByControllerAsync(controller);
                    // A null list is treated as a failed request. The user is notified, and the
                    // collection keeps whatever the saved merge produced, with nothing removed.
                    if (devices == null) {
                        applicationManager.ShowNotification(TextSource.GetText(LanguageResources.CanNotGetDevicesString));
                    } else {
                        Mvx.TaggedTrace(nameof(ControllerInfoViewModel), $"[ReloadData] devices.Count: {(devices.Count())}");
                        Mvx.TaggedTrace(nameof(ControllerInfoViewModel), $"[ReloadData] controllerId: {controller.Id}");

                        AddOrUpdateDevices(devices, updateId);
                        // Devices missing from the online list still have an old id and are removed.
                        RemoveOldDevice(updateId);

                        // Widget flags are applied after removal, so only devices still in the
                        // list are checked.
                        await UpdateDevicesWidgetStatusAsync();
                        Mvx.TaggedTrace(nameof(ControllerInfoViewModel), $"[ReloadData] device count: {Devices?.Count}");
                    }
                }
            }
        }

        /// <summary>
        /// Matches incoming devices to the collection by Id. An unknown device is appended as the
        /// passed object itself. A known one has its fields copied onto the entry already in the
        /// list, so bound items keep their identity. Each lookup scans the whole collection. If an
        /// Id appears twice in newDevices, the first is added and the second overwrites its fields.
        /// </summary>
        void AddOrUpdateDevices(IEnumerable<DeviceModel> newDevices, Guid updateId)
        {
            lock (devices) {
                foreach (var device in newDevices) {
                    // Stamps the incoming object itself, so the caller's device instances carry
                    // the update id afterwards.
                    device.UpdateId = updateId;
                    DeviceModel deviceExist = devices.FirstOrDefault(d => d.Id == device.Id);
                    if (deviceExist == null) {
                        this.devices.Add(device);
                    } else {
                        deviceExist.Alias = device.Alias;
                        deviceExist.Codes = device.Codes;
                        deviceExist.Controller = device.Controller;
                        deviceExist.ControllerId = device.ControllerId;
                        deviceExist.ExternalId = device.ExternalId;
                        deviceExist.IsActive = device.IsActive;
                        deviceExist.IsArmed = device.IsArmed;
                        deviceExist.IsWidget = device.IsWidget;
                        deviceExist.LastUpdate = device.LastUpdate;
                        deviceExist.Name = device.Name;
                        deviceExist.Number = device.Number;
                        deviceExist.ShowAtHome = device.ShowAtHome;
                        // Copying UpdateId is what lets RemoveOldDevice keep a matched entry after
                        // an online merge.
                        deviceExist.UpdateId = device.UpdateId;
                    }
                }
            }
        }

        void RemoveOldDevice(Guid updateId)
        {
            lock (devices) {
                // ToArray takes a snapshot before removing, so the collection is not changed while
                // the query still enumerates it.
                var oldDevices = devices.Where(w => w.UpdateId != updateId).ToArray();
                devices.RemoveItems(oldDevices);
            }
        }

        async Task UpdateDevicesWidgetStatusAsync()
        {
            // Widgets are fetched once per call. A device is flagged when any widget shares its
            // Id. Devices without a widget keep their current flag, and a null list changes
            // nothing.
            var widgets = await tlsManager.GetWidgetsAsync();

            if (widgets != null) {
                foreach (var device in Devices) {
                    if (widgets.FirstOrDefault(w => w.Id == device.Id) != null)
                    {
                        device.IsWidget = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ons the menu item selected.
        /// </summary>
        /// <param name="menuItem">Menu item.</param>
        public override async void OnMenuItemSelected(MenuItem menuItem)
        {
            base.OnMenuItemSelected(menuItem);

            // The network check runs before either menu action. When offline, only the notice is
            // shown.
            if (!applicationManager.IsNetworkConnected) {
                applicationManager.ShowNotification(TextSource.GetText(LanguageResources.NoInternetConnectionString));
                return;
            }

            if (menuItem == MenuItem.Update) {
                applicationManager.DialogManager.ShowProgress(TextSource.GetText(LanguageResources.PleaseWaitingString));
                // Update shows a progress dialog, asks the service to update the controller's
                // devices, and reloads only on success.
                if (await tlsManager.UpdateControllerDeviceAsync(controller))
                {
                    await ReloadData();
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText(LanguageResources.CanNotGetDevicesString));
                    applicationManager.DialogManager.CloseDialog();
                }

                applicationManager.DialogManager.CloseDialog();
            } else if (menuItem == MenuItem.Settings) {
                // Settings receives the same controller instance shown here.
                await navigationService.Navigate<ControllerSettingsViewModel, ControllerModel>(this.controller);
            }
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// A long click toggles home-widget membership. The device is added when no widget has its
        /// Id and removed otherwise. IsWidget changes only when the service reports success, and a
        /// null widget list ends the method without action.
        /// </summary>
        async Task OnDeviceLongClickedAsync(DeviceModel device)
        {
            var widgets = await this.tlsManager.GetWidgetsAsync();
            if (widgets == null) return;
            if (widgets.FirstOrDefault(w => w.Id == device.Id) == null)
            {
                if (await this.tlsManager.AddWidgetByDeveice(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText(LanguageResources.AddedToHomeString));
                    device.IsWidget = true;
                }
            }
            else
            {
                if (await this.tlsManager.RemoveWidgetByDeveice(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText(LanguageResources.RemovedFromHomeString));
                    device.IsWidget = false;
                }
            }
        }

        /// <summary>
        /// Async void click handler. A null device is ignored. The progress dialog is closed after
        /// Navigate's task completes.
        /// </summary>
        async void OnDeviceClicked(DeviceModel device)
        {
            Mvx.TaggedTrace(nameof(ControllerInfoViewModel), $"[OnDeviceClicked] started...");

            if (device != null) {
                var progressDialog = applicationManager.DialogManager.ShowProgress(TextSource.GetText(LanguageResources.PleaseWaitingString));
                Mvx.TaggedTrace(nameof(ControllerInfoViewModel), $"[OnDeviceClicked] deviceId: {device.Id}");
                await navigationService.Navigate<DeviceInfoViewModel, DeviceModel>(device);
                progressDialog.Close();
            }
        }

        void OnDetailsClicked()
        {
            // The flag is flipped first, and the button text is then chosen from the new value:
            // Hide while details show, Show Details otherwise.
            IsShowDetails = !isShowDetails;
            if (isShowDetails) {
                DetailButtonText = TextSource.GetText(LanguageResources.HideString);
            } else {
                DetailButtonText = TextSource.GetText(LanguageResources.ShowDetailsString);
            }
        }

        void OnOpenSite()
        {
            // The URL opens only for a local controller with a HomeUrl set.
            if (this.controller.IsLocal && this.controller.HomeUrl != null) {
                applicationManager.OpenUrl(this.controller.HomeUrl);
            }
        }

        /// <summary>
        /// Copies six descriptive fields from the fetched info. Id and any other fields of the
        /// shown controller stay as they were.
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
        #endregion
    }
}
