/*
 * Shows a paged list of electricity log records fetched 20 at a time through the TLS manager. Each
 * resume reloads page 1, and later pages are appended through OnDataLoad. Every batch is joined
 * with the controller list from the data provider so each record can show its controller's host
 * name. Records whose Id is already in the list are skipped, so overlapping pages never produce
 * duplicates.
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
    public class EventsElectroViewModel : ListViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;
        private readonly IMvxNavigationService navigationService;

        private bool isRefreshing = false;
        private MvxObservableCollection<ElectroLogModel> logsList;
        private IMvxCommand<ElectroLogModel> logClickCommand;

        public MvxObservableCollection<ElectroLogModel> LogsList
        {
            get => logsList;
            set => SetProperty(ref logsList, value);
        }

        public IMvxCommand<ElectroLogModel> LogClickCommand => logClickCommand ??
            (logClickCommand = new MvxCommand<ElectroLogModel>(log => OnLogClicked(log)));

        /// <summary>
        /// The IsEmpty notification is raised here because IsEmpty depends on IsRefreshing and has
        /// no setter of its own.
        /// </summary>
        public bool IsRefreshing { get => isRefreshing; set { SetProperty(ref isRefreshing, value); RaisePropertyChanged(() => IsEmpty); } }

        /// <summary>
        /// If logsList is null, the null-conditional makes the comparison false, so IsEmpty is
        /// false until the collection exists; with an empty list and no refresh running it is true.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && logsList?.Count() == 0;

        /// <summary>
        /// Each read of this property builds a new command, and IsRefreshing stays true for as long
        /// as ReloadData is awaited.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });

        public EventsElectroViewModel(ITlsManager tlsManager,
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

            // The collection is assigned to the field directly, so no change notification is
            // raised for LogsList here.
            logsList = new MvxObservableCollection<ElectroLogModel>();
        }

        public override async void OnResume()
        {
            base.OnResume();
            InitializeHandlers();

            // The reload is awaited inside async void, so OnResume returns to its caller before
            // the data has loaded.
            await ReloadAsyncCommand.ExecuteAsync(null);
        }

        public override void OnPause()
        {
            base.OnPause();
            DeinitializeHandlers();
        }

        public virtual async Task ReloadData()
        {
            // Without a network connection the user gets a notification, and the method returns
            // before the clear, so the records already shown are kept.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            logsList.Clear();

            // Page 1 holds 20 records, so a reload replaces the whole list with at most 20
            // entries.
            var records = await tlsManager.GetElectrosLogsByPageAsync(1, 20);
            await UpdateLogsAsync(records);
        }

        /// <summary>
        /// For example, page 3 asks for records 41 to 60; nothing here changes IsRefreshing while
        /// the page loads.
        /// </summary>
        public override async void OnDataLoad(int page)
        {
            var records = await tlsManager.GetElectrosLogsByPageAsync(page, 20);
            await UpdateLogsAsync(records);
        }

        private async Task UpdateLogsAsync(System.Collections.Generic.IEnumerable<ElectroLogModel> electroLogs)
        {
            // A null batch is ignored, which leaves the list unchanged.
            if (electroLogs != null)
            {
                // Controllers are loaded once for each batch, not once for each record.
                var controllers = await dataProvider.GetControllersAsync();

                foreach (var electroLog in electroLogs)
                {
                    var controller = controllers.FirstOrDefault(c => c.Id == electroLog.ControllerId);
                    // A record whose ControllerId matches no controller keeps the ControllerName
                    // it already had.
                    if (controller != null)
                    {
                        electroLog.ControllerName = controller.HostName;
                    }

                    AddOrUpdateElectroLog(electroLog);
                }
            }
        }

        private void AddOrUpdateElectroLog(ElectroLogModel electroLog)
        {
            // Finding an item by Id is a linear scan, and an item already in the list is left as
            // it is rather than replaced.
            if (logsList.FirstOrDefault(l => l.Id == electroLog.Id) == null)
            {
                logsList.Add(electroLog);
            }
        }

        private void OnLogClicked(ElectroLogModel log)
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
