/*
 * Lists device log entries from tlsManager page by page, twenty per page, and fills in readable
 * names for each entry. Initialize takes the controller parameter and creates the empty LogsList.
 * Each resume runs ReloadAsyncCommand, which clears the list and loads page one, and OnDataLoad
 * appends further pages. For each entry, UpdateLogsAsync finds its controller among the stored
 * controllers, then its device in the stored devices or through tlsManager, then its code name,
 * and only then adds it. Entries already listed by Id are skipped.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Models;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Controllers
{
    public class ControllerEventsViewModel : ListViewModel<ControllerModel>
    {
        #region Fields

        readonly ITlsManager tlsManager;
        readonly IDataProvider dataProvider;

        ControllerModel controller;

        MvxObservableCollection<DeviceLogModel> logsList;
        IMvxCommand<DeviceLogModel> logClickCommand;

        bool isRefreshing;
        #endregion

        #region Public properties
        public MvxObservableCollection<DeviceLogModel> LogsList
        {
            get => logsList;
            set => SetProperty(ref logsList, value);
        }

        public IMvxCommand<DeviceLogModel> LogClickCommand => logClickCommand ?? (logClickCommand = new MvxCommand<DeviceLogModel>((log) => OnLogClicked(log)));

        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                SetProperty(ref isRefreshing, value);
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// False while refreshing, and also while LogsList is null, since null compared with 0 is
        /// false.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && LogsList?.Count() == 0;

        /// <summary>
        /// A new command is built on each read. Setting IsRefreshing before and after the reload
        /// re-raises IsEmpty at both points.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });
        #endregion

        #region Sysyem

        public ControllerEventsViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new System.ArgumentNullException(nameof(dataProvider));
        }

        public override Task Initialize()
        {
            controller = parameter;

            LogsList = new MvxObservableCollection<DeviceLogModel>();

            return base.Initialize();
        }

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

        /// <summary>
        /// Without a connection the method returns before clearing, so the entries already shown
        /// stay. Otherwise the list is emptied and page one is loaded.
        /// </summary>
        public virtual async Task ReloadData()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.NoInternetConnectionString)));
                return;
            }
            logsList.Clear();

            var deviceLogs = await tlsManager.GetDevicesLogsByPageAsync(1, 20);
            await UpdateLogsAsync(deviceLogs);
        }

        /// <summary>
        /// Loads the given page and appends its entries. Unlike ReloadData, it neither checks the
        /// connection nor clears the list.
        /// </summary>
        public override async void OnDataLoad(int page)
        {
            IsRefreshing = true;

            var deviceLogs = await tlsManager.GetDevicesLogsByPageAsync(page, 20);
            await UpdateLogsAsync(deviceLogs);

            IsRefreshing = false;
        }

        #endregion

        #region Help methods

        /// <summary>
        /// A null page adds nothing. Each entry is added whether or not its names could be filled
        /// in. For example, a controller missing from the store leaves ControllerName, DeviceName
        /// and CodeName unset.
        /// </summary>
        async Task UpdateLogsAsync(System.Collections.Generic.IEnumerable<DeviceLogModel> deviceLogs)
        {
            if (deviceLogs != null)
            {
                var controllers = await dataProvider.GetControllersAsync();

                foreach (var deviceLog in deviceLogs)
                {
                    var logController = controllers.FirstOrDefault(c => c.Id == deviceLog.ControllerId);
                    if (logController != null)
                    {
                        // ControllerName takes the stored controller's host name, not its Name.
                        deviceLog.ControllerName = logController.HostName;

                        var devices = await dataProvider.GetDevicesByControllerIdAsync(logController.Id);
                        if (devices != null)
                        {
                            var device = devices.FirstOrDefault(d => d.Id == deviceLog.DeviceId);
                            // A device missing from the stored list is fetched from tlsManager by
                            // its Id.
                            if (device == null)
                            {
                                device = await tlsManager.GetDevicesByDeviceIdAsync(deviceLog.DeviceId);
                            }

                            if (device != null)
                            {
                                deviceLog.DeviceName = device.Name;

                                // With a zero CodeExternalId no code lookup is made, and CodeName
                                // keeps its current value.
                                if (deviceLog.CodeExternalId != 0)
                                {
                                    var codes = await dataProvider.GetCodesByDeviceIdAsync(device.Id);
                                    CodeModel code = null;
                                    if (code == null || codes.Count() == 0)
                                    {
                                        codes = await tlsManager.GetCodesByDeviceAsync(device);
                                        code = codes?.FirstOrDefault(c => c.ExternalId == deviceLog.CodeExternalId);
                                    }
                                    if (codes != null && code == null)
                                    {
                                        code = codes.FirstOrDefault(c => c.ExternalId == deviceLog.CodeExternalId);
                                    }

                                    // CodeName becomes null when no code matches the entry's
                                    // CodeExternalId.
                                    deviceLog.CodeName = code?.Name;
                                }
                            }
                        }
                    }
                    AddOrUpdateDeviceLog(deviceLog);
                }
            }
        }

        /// <summary>
        /// Adds the entry only when no entry with the same Id is listed. An existing entry is left
        /// as it is, so overlapping page loads do not duplicate rows.
        /// </summary>
        void AddOrUpdateDeviceLog(DeviceLogModel log)
        {
            var existingLog = logsList.FirstOrDefault(l => l.Id == log.Id);
            if (existingLog == null)
            {
                logsList.Add(log);
            }
        }
        #endregion

        #region Click

        void OnLogClicked(DeviceLogModel log)
        {

        }
        #endregion

        #region Outgoing events

        void InitializeHandlers()
        {

        }

        void DeinitializeHandlers()
        {

        }
        #endregion

    }
}
