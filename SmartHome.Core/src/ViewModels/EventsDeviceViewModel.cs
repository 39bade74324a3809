/*
 * Shows a paged list of device log events and fills each entry with readable names. InitFromBundle
 * creates the list, and each resume runs ReloadAsyncCommand, which clears it and loads page 1 with
 * 20 entries; OnDataLoad appends further pages. Both paths go through UpdateLogsAsync, which
 * resolves the controller host name, device name and code name for each log. It checks local data
 * from dataProvider before asking tlsManager. Logs are keyed by Id, so one already in the list is
 * not added again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class EventsDeviceViewModel : ListViewModel
    {
        #region -- Private fields --

        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;
        private readonly IMvxNavigationService navigationService;

        private bool isRefreshing;
        private MvxObservableCollection<DeviceLogModel> logsList;

        private IMvxCommand<DeviceLogModel> logClickCommand;

        #endregion

        #region -- Public properties --

        public MvxObservableCollection<DeviceLogModel> LogsList
        {
            get { return logsList; }
            set { SetProperty(ref logsList, value); }
        }

        public IMvxCommand<DeviceLogModel> LogClickCommand => logClickCommand ??
            (logClickCommand = new MvxCommand<DeviceLogModel>(log => OnLogClicked(log)));

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                SetProperty(ref isRefreshing, value);
                RaisePropertyChanged(() => IsEmpty);
            }
        }

        /// <summary>
        /// Before InitFromBundle the list is null, and null compared with 0 is false, so IsEmpty
        /// reads false rather than throwing.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && logsList?.Count() == 0;

        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });

        #endregion

        #region -- Construcotrs --

        public EventsDeviceViewModel(ITlsManager tlsManager, IDataProvider dataProvider, IMvxNavigationService navigationService)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
            this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Created here rather than in the constructor, so the list exists only after bundle
            // initialization.
            logsList = new MvxObservableCollection<DeviceLogModel>();
        }

        #endregion

        #region -- Overrides methods --

        public override async void OnResume()
        {
            base.OnResume();

            InitializeHandlers();

            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            base.OnPause();

            DeinitializeHandlers();
        }

        #endregion

        #region -- Public methods --

        public virtual async Task ReloadData()
        {
            // Offline, the list is not cleared and no page is requested.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            // Clearing before the fetch makes a reload start over at page 1 instead of merging
            // into older pages.
            logsList.Clear();

            var deviceLogs = await tlsManager.GetDevicesLogsByPageAsync(1, 20);
            await UpdateLogsAsync(deviceLogs);
        }

        /// <summary>
        /// Unlike ReloadData, this does not check the network or clear the list; entries from the
        /// requested page are appended after those already shown.
        /// </summary>
        public override async void OnDataLoad(Int32 page)
        {
            IsRefreshing = true;

            var deviceLogs = await tlsManager.GetDevicesLogsByPageAsync(page, 20);
            await UpdateLogsAsync(deviceLogs);

            IsRefreshing = false;
        }

        #endregion

        #region -- Private methods --

        private async Task UpdateLogsAsync(IEnumerable<DeviceLogModel> deviceLogs)
        {
            // A null page leaves the list unchanged.
            if (deviceLogs == null)
            {
                return;
            }

            var controllers = await dataProvider.GetControllersAsync();

            foreach (var deviceLog in deviceLogs)
            {
                // A log whose controller is not found locally gets no names resolved but is still
                // added below.
                ControllerModel controller = controllers.FirstOrDefault(c => c.Id == deviceLog.ControllerId);

                if (controller != null)
                {
                    deviceLog.ControllerName = controller.HostName;

                    // Devices are looked up in local data for this controller first; if the log's
                    // device is not there, tlsManager is asked by device id.
                    var devices = await dataProvider.GetDevicesByControllerIdAsync(controller.Id);

                    if (devices != null)
                    {
                        var device = devices.FirstOrDefault(d => d.Id == deviceLog.DeviceId);

                        if (device == null)
                        {
                            device = await tlsManager.GetDevicesByDeviceIdAsync(deviceLog.DeviceId);
                        }

                        if (device != null)
                        {
                            deviceLog.DeviceName = device.Name;

                            // A CodeExternalId of 0 skips the code lookup, so CodeName is left
                            // unset.
                            if (deviceLog.CodeExternalId != 0)
                            {
                                var codes = await dataProvider.GetCodesByDeviceIdAsync(device.Id);
                                CodeModel code = codes?.FirstOrDefault(c => c.ExternalId == deviceLog.CodeExternalId);

                                // Remote codes are fetched when the local list lacks the code or
                                // is empty; a null local list also gives a null code and takes
                                // this path.
                                if (code == null || codes.Count() == 0)
                                {
                                    codes = await tlsManager.GetCodesByDeviceAsync(device);
                                    code = codes?.FirstOrDefault(c => c.ExternalId == deviceLog.CodeExternalId);
                                }

                                if (codes != null && code == null)
                                {
                                    code = codes.FirstOrDefault(c => c.ExternalId == deviceLog.CodeExternalId);
                                }

                                // Null when neither source has a code with that ExternalId.
                                deviceLog.CodeName = code?.Name;
                            }
                        }
                    }
                }

                AddOrUpdateDeviceLog(deviceLog);
            }
        }

        private void AddOrUpdateDeviceLog(DeviceLogModel log)
        {
            // A log with an Id already listed is dropped; the listed entry is not updated with the
            // new names.
            if (logsList.FirstOrDefault(l => l.Id == log.Id) == null)
            {
                logsList.Add(log);
            }
        }

        private void OnLogClicked(DeviceLogModel log)
        {
        }

        private void InitializeHandlers()
        {
        }

        private void DeinitializeHandlers()
        {
        }

        #endregion
    }
}
