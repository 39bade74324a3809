/*
 * Shows a paged list of weather log records fetched 20 at a time through the TLS manager. Each
 * resume clears the list and reloads page 1, and OnDataLoad appends further pages. Every record
 * has its DeviceName set from its Name before it is added, and records whose Id is already in the
 * list are skipped.
 */
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    public class EventsMeteoViewModel : ListViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;
        private readonly IMvxNavigationService navigationService;

        private bool isRefreshing = false;
        private MvxObservableCollection<MeteoLogModel> logsList;
        private IMvxCommand<MeteoLogModel> logClickCommand;

        public MvxObservableCollection<MeteoLogModel> LogsList
        {
            get => logsList;
            set => SetProperty(ref logsList, value);
        }

        public IMvxCommand<MeteoLogModel> LogClickCommand => logClickCommand ??
            (logClickCommand = new MvxCommand<MeteoLogModel>(log => OnLogClicked(log)));

        /// <summary>
        /// Setting IsRefreshing also raises the IsEmpty notification, because IsEmpty is computed
        /// from it.
        /// </summary>
        public bool IsRefreshing { get => isRefreshing; set { SetProperty(ref isRefreshing, value); RaisePropertyChanged(() => IsEmpty); } }

        /// <summary>
        /// When logsList is null the comparison gives false; when it is empty and no load is
        /// running, IsEmpty is true.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && logsList?.Count() == 0;

        /// <summary>
        /// A new command is built on every read, and it keeps IsRefreshing true while the reload
        /// runs.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });

        public EventsMeteoViewModel(ITlsManager tlsManager,
                                    IDataProvider dataProvider,
                                    IMvxNavigationService navigationService)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
            this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // The field is set directly, so bindings receive no LogsList change notification from
            // this assignment.
            logsList = new MvxObservableCollection<MeteoLogModel>();
        }

        public override async void OnResume()
        {
            base.OnResume();
            InitializeHandlers();

            await ReloadAsyncCommand.ExecuteAsync(null);
        }

        public override void OnPause()
        {
            base.OnPause();
            DeinitializeHandlers();
        }

        public virtual async Task ReloadData()
        {
            // When the device is offline the user is notified, and the list is not cleared.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            logsList.Clear();

            // The reload asks only for the first page of 20 records.
            var records = await tlsManager.GetMeteosLogsByPageAsync(1, 20);
            await UpdateLogsAsync(records);
        }

        public override async void OnDataLoad(int page)
        {
            // Unlike a plain reload path, paging here sets IsRefreshing, so IsEmpty reads false
            // until the page has been merged.
            IsRefreshing = true;
            var records = await tlsManager.GetMeteosLogsByPageAsync(page, 20);
            await UpdateLogsAsync(records);
            IsRefreshing = false;
        }

        private async Task UpdateLogsAsync(System.Collections.Generic.IEnumerable<MeteoLogModel> meteoLogs)
        {
            // A null batch leaves the list untouched.
            if (meteoLogs != null)
            {
                foreach (var meteoLog in meteoLogs)
                {
                    // Name is copied into DeviceName on each incoming record before it is merged.
                    meteoLog.DeviceName = meteoLog.Name;
                    AddOrUpdateMeteoLog(meteoLog);
                }
            }
        }

        private void AddOrUpdateMeteoLog(MeteoLogModel log)
        {
            // A record whose Id is already present is not added again and is not replaced.
            if (logsList.FirstOrDefault(l => l.Id == log.Id) == null)
            {
                logsList.Add(log);
            }
        }

        private void OnLogClicked(MeteoLogModel log)
        {
        }

        private void InitializeHandlers()
        {
        }

        private void DeinitializeHandlers()
        {
        }
    }
}
