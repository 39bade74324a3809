/*
 * Lists controllers fetched through tlsManager and opens the boiler details for a tapped
 * controller. InitFromBundle creates the empty collection, which OnResume needs: it subscribes to
 * collection changes and then reloads, and OnPause unsubscribes. ReloadData checks the network,
 * clears the list and merges the fetched controllers in by Id. IsRefreshing and collection changes
 * both raise IsEmpty so an empty-state view can follow the list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Models;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Common;
using System.Collections.Specialized;
using MvvmCross.Core.Navigation;


namespace SmartHome.Core.ViewModels
{
    public class BoilersViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;
        private readonly IMvxNavigationService navigationService;

        private bool isRefreshing;

        MvxObservableCollection<ControllerModel> controllerList;
        public MvxObservableCollection<ControllerModel> ControllerList
        {
            get { return controllerList; }
            set { SetProperty(ref controllerList, value); }
        }

        IMvxCommand<ControllerModel> controllerClickCommand;
        public IMvxCommand<ControllerModel> ControllerClickCommand
        {
            get
            {
                controllerClickCommand = controllerClickCommand ??
                    new MvxCommand<ControllerModel>((item) => { OnControllerClicked(item); });

                return controllerClickCommand;
            }
        }
        /// <summary>
        /// Also raises IsEmpty, because IsEmpty depends on this flag and has no setter of its own
        /// to notify.
        /// </summary>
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
        /// True only when no load is running and the list has no items, so the empty view stays
        /// hidden during a reload that first clears the list.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && ControllerList.Count == 0;

        /// <summary>
        /// Each read builds a new command. IsRefreshing stays true for the whole reload, including
        /// the early returns inside ReloadData, and is set back to false afterwards.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () => { IsRefreshing = true; await ReloadData(); IsRefreshing = false; });

        public BoilersViewModel(ITlsManager tlsManager, IDataProvider dataProvider,IMvxNavigationService navigationService)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
            this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Assigned to the field without change notification. It must exist before OnResume,
            // which subscribes to it and reloads into it.
            controllerList = new MvxObservableCollection<ControllerModel>();
        }

        public override async void OnResume()
        {
            base.OnResume();

            InitializeHandlers();
            // Handlers are attached before reloading so that the Clear and Add calls raise
            // IsEmpty.
            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            base.OnPause();

            DeinitializeHandlers();
        }

        public override void OnMenuItemSelected(MenuItem menuItem)
        {
            base.OnMenuItemSelected(menuItem);
        }

        public virtual async Task ReloadData()
        {
            // When offline, the current list is kept and only a notification is shown.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            // Cleared before fetching, so a null result leaves the list empty.
            ControllerList.Clear();

            var controllers = await tlsManager.GetControllersAsync();

            if (controllers == null)
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetControllersString"));
                return;
            }

            // After Clear, AddOrUpdateController updates only when the fetched set repeats an Id.
            // For example, two entries with Id 7 yield one item holding the second entry's values.
            foreach (var controller in controllers)
            {
                AddOrUpdateController(controller);
            }
        }

        #region Methods

        private void OnControllerClicked(ControllerModel controller)
        {
            // Null taps and new controllers are ignored; the tapped controller itself is passed as
            // the navigation parameter.
            if (controller != null && !controller.IsNew)
            {
                ShowViewModel<BoilerInfoViewModel>(controller);
            }
        }
        private void InitializeHandlers()
        {
            ControllerList.CollectionChanged += OnControllerListUpdated;
        }
        private void DeinitializeHandlers()
        {
            ControllerList.CollectionChanged -= OnControllerListUpdated;
        }
        private void OnOpenControllerMenu(ControllerModel controller)
        {
        }

        private void AddOrUpdateController(ControllerModel controller)
        {
            // Matches on Id only, and the first match is the one updated.
            var existController = ControllerList.FirstOrDefault(c => c.Id == controller.Id);

            if (existController == null)
            {
                ControllerList.Add(controller);
            }
            else
            {
                // Copies these six values onto the existing instance instead of replacing it, so
                // the list keeps the same item and raises no collection change. Values other than
                // these six are not copied.
                existController.Name = controller.Name;
                existController.IpAddress = controller.IpAddress;
                existController.ArmedFlag = controller.ArmedFlag;
                existController.HostName = controller.HostName;
                existController.OnlineFlag = controller.OnlineFlag;
                existController.IsNew = controller.IsNew;
            }
        }

        #endregion

        private void OnControllerListUpdated(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged(() => IsEmpty);
        }
    }
}
