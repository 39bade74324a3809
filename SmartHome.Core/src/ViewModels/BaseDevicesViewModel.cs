/*
 * Keeps an observable list of devices of the type each subclass picks through DeviceType, in step
 * with what tlsManager reports. Each resume runs ReloadAsyncCommand, which wraps ReloadData in
 * IsRefreshing so bound views can show progress and IsEmpty. ReloadData merges the reply into
 * Devices by Id and stamps each entry with the current time. It then drops entries not stamped in
 * the last 120 seconds. A tap opens the device details behind a progress dialog, and a long press
 * adds or removes a home widget for the device.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public abstract class BaseDevicesViewModel : BaseViewModel<MenuTypeModel>
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        private MvxObservableCollection<DeviceModel> devices;
        private bool isRefreshing;

        private IMvxCommand<DeviceModel> deviceClickCommand;
        private IMvxAsyncCommand<DeviceModel> deviceLongClickAsyncCommand;

        protected abstract DeviceType DeviceType { get; }

        #region -- Public properties --

        public MvxObservableCollection<DeviceModel> Devices
        {
            get { return devices; }
            set { SetProperty(ref devices, value); }
        }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on IsRefreshing, so it is raised here to keep bindings current
                // when a refresh starts or ends.
                RaisePropertyChanged(() => IsEmpty);
            }
        }

        /// <summary>
        /// Stays false while a refresh runs, so an empty state is not shown before the reply
        /// arrives.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && Devices.Count == 0;

        #endregion

        #region -- Commands --

        /// <summary>
        /// Each read of this property builds a new command; IsRefreshing is set true before
        /// ReloadData and false after it returns.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });

        public IMvxCommand<DeviceModel> DeviceClickCommand => deviceClickCommand ??
            (deviceClickCommand = new MvxCommand<DeviceModel>(d => OnDeviceClicked(d)));

        public IMvxAsyncCommand<DeviceModel> DeviceLongClickAsyncCommand => deviceLongClickAsyncCommand ??
            (deviceLongClickAsyncCommand = new MvxAsyncCommand<DeviceModel>(d => OnDeviceLongClickedAsync(d)));

        #endregion

        #region -- Construcotr --

        public BaseDevicesViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));

            devices = new MvxObservableCollection<DeviceModel>();
        }

        #endregion

        #region -- Overrides --

        public override async void OnResume()
        {
            base.OnResume();
            await ReloadAsyncCommand.ExecuteAsync();
        }

        #endregion

        #region -- Public methods --

        public virtual async Task ReloadData()
        {
            // Without a network only a notification is shown; the current list is left as is and
            // no entries are aged out.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            var devices = await tlsManager.GetDevicesByType(DeviceType);

            // A null reply adds nothing, but RemoveOldDevice still runs below.
            if (devices != null)
            {
                foreach (var device in devices)
                {
                    AddOrUpdateDevice(device);
                }
            }

            // Runs after the merge, so devices in this reply carry a fresh stamp and are kept;
            // only devices absent from replies for over 120 seconds are dropped.
            RemoveOldDevice();
        }

        #endregion

        #region -- private methods --

        private async void OnDeviceClicked(DeviceModel device)
        {
            Mvx.TaggedTrace(nameof(BaseDevicesViewModel), "[OnDeviceClicked] started...");

            if (device != null)
            {
                var progressDialog = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
                Mvx.TaggedTrace(nameof(BaseDevicesViewModel), $"[OnDeviceClicked] deviceId: {device.Id}");

                // The progress dialog stays open until navigation completes; a null device does
                // nothing.
                await DeviceInfoViewModel.Navigate(navigationService, device);

                progressDialog.Close();
            }
        }

        private async Task OnDeviceLongClickedAsync(DeviceModel device)
        {
            var widgets = await tlsManager.GetWidgetsAsync();
            if (widgets == null)
            {
                return;
            }

            // A widget with the device's Id means the long press removes it; otherwise it adds
            // one.
            var widget = widgets.FirstOrDefault(w => w.Id == device.Id);

            if (widget == null)
            {
                if (await tlsManager.AddWidgetByDeveice(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText("AddedToHomeString"));
                    // IsWidget changes only when the manager reports success, so a failed call
                    // leaves the flag as it was.
                    device.IsWidget = true;
                }
            }
            else
            {
                if (await tlsManager.RemoveWidgetByDeveice(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText("RemovedFromHomeString"));
                    device.IsWidget = false;
                }
            }
        }

        /// <summary>
        /// A device whose Id is already listed is not added again, but its LastUpdate is refreshed.
        /// Newly added devices also get the current time stamp.
        /// </summary>
        private void AddOrUpdateDevice(DeviceModel device)
        {
            lock (devices)
            {
                var existing = devices.FirstOrDefault(d => d.Id == device.Id);
                if (existing == null)
                {
                    device.LastUpdate = DateTime.Now;
                    Devices.Add(device);
                }
                else
                {
                    // Only the stamp changes; other values from the incoming copy are not carried
                    // onto the listed entry.
                    existing.LastUpdate = DateTime.Now;
                }
            }
        }

        private void RemoveOldDevice()
        {
            // The cutoff is 120 seconds before now: an entry last stamped 121 seconds ago is older
            // than the cutoff and is removed, one stamped 119 seconds ago stays.
            DateTime dateTime = DateTime.Now.AddSeconds(-120);

            lock (devices)
            {
                // ToArray takes a snapshot, so the collection is not changed while Where is still
                // enumerating it.
                var oldDevices = devices.Where(d => dateTime > d.LastUpdate).ToArray();
                devices.RemoveItems(oldDevices);
            }
        }

        #endregion
    }
}
