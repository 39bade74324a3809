/*
 * Builds the controller list by merging saved controllers from dataProvider, the remote list from
 * tlsManager and devices reported by local network discovery. OnResume subscribes to discovery
 * updates, starts the search and reloads; OnPause undoes both. A reload first merges saved entries
 * stamped with Guid.Empty, then stamps remote entries with a fresh Guid, drops synced entries that
 * lack that stamp, sorts online entries first and marks which ones are reachable locally.
 * InitFromBundle must run first, because it is the only place that creates controllerList and
 * localControllers. Code that mutates the list locks on controllerList.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Logging;
using SmartHome.Camera.Models;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels.Controllers
{
    public class ControllersViewModel : BaseViewModel
    {
        #region Fields

        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;
        private readonly IControllerManager controllerManager;

        private bool isRefreshing;
        private MvxObservableCollection<ControllerItemViewModel> controllerList;
        /// <summary>
        /// Devices from the latest non-empty discovery event; UpdateLocalControllers matches list
        /// entries against them by name.
        /// </summary>
        private List<ControllerDevice> localControllers;
        private IMvxCommand<ControllerItemViewModel> controllerClickCommand;
        private IMvxCommand<ControllerModel> armedCommand;
        private IMvxCommand addControllerCommand;

        #endregion

        #region Properties

        public MvxObservableCollection<ControllerItemViewModel> ControllerList
        {
            get => controllerList;
            set => SetProperty(ref controllerList, value);
        }

        public IMvxCommand<ControllerItemViewModel> ControllerClickCommand =>
            controllerClickCommand ??
            (controllerClickCommand = new MvxCommand<ControllerItemViewModel>(item => OnControllerClicked(item.Controller)));

        public ControllerCommandList ControllerCommandList { get; }

        public IMvxCommand<ControllerModel> ArmedCommand =>
            armedCommand ?? (armedCommand = new MvxCommand<ControllerModel>(c => OnArmed(c)));

        public IMvxCommand AddControllerCommand =>
            addControllerCommand ?? (addControllerCommand = new MvxCommand(AddNewController));

        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on IsRefreshing, so bindings must be told it may have changed
                // too.
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// Stays false during a refresh, so an empty list is not reported while a load is still
        /// running.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && controllerList.Count == 0;

        /// <summary>
        /// Each access builds a new command. IsRefreshing brackets the reload, so IsEmpty stays
        /// false until it finishes.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadDataAsync();
            IsRefreshing = false;
        });

        #endregion

        #region Constructors

        public ControllersViewModel(ITlsManager tlsManager, IDataProvider dataProvider, IControllerManager controllerManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
            this.controllerManager = controllerManager ?? throw new ArgumentNullException(nameof(controllerManager));

            // The item menu actions receive the item view model, not the bare ControllerModel.
            ControllerCommandList = new ControllerCommandList(OnShowDevices, OnShowEvents, OnRemove);
        }

        #endregion

        #region Methods

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            controllerList = new MvxObservableCollection<ControllerItemViewModel>();
            localControllers = new List<ControllerDevice>();
        }

        public override async void OnResume()
        {
            logger.Trace("[ControllersViewModel][OnResume] Start...");

            base.OnResume();

            // Subscribing before the search starts lets OnControllerUpdated receive devices found
            // right away.
            InitializeHandlers();

            controllerManager.ControllerDiscovery.StartSearch();
            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            logger.Trace("[ControllersViewModel][OnPause] Start...");

            base.OnPause();

            DeinitializeHandlers();

            controllerManager.ControllerDiscovery.StopSearch();
        }

        public override void OnMenuItemSelected(MenuItem menuItem)
        {
            base.OnMenuItemSelected(menuItem);
            switch (menuItem)
            {
                case MenuItem.Configure:
                    navigationService.Navigate<ControllerConfigViewModel>();
                    break;
            }
        }

        public virtual async Task ReloadDataAsync()
        {
            logger.Trace("[ControllersViewModel][ReloadDataAsync] Start...");

            // Only a notice: the method carries on, so saved controllers still load while offline.
            if (!applicationManager.IsNetworkConnected)
            {
                logger.Trace("[ControllersViewModel][ReloadDataAsync] No Internet Connection");
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            logger.Trace("[ControllersViewModel][ReloadDataAsync] Get Controllers from dataProvider");

            var savedControllers = await dataProvider.GetControllersAsync();
            if (savedControllers == null)
            {
                logger.Trace("[ControllersViewModel][ReloadDataAsync] Controllers not found");
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetControllersString"));
                // Returning here also skips the remote fetch, removal, sorting and local marking.
                return;
            }

            logger.Trace($"[{nameof(ControllersViewModel)}][ReloadDataAsync] Local Controllers count: {savedControllers.Count()}");

            foreach (var savedController in savedControllers)
            {
                // Guid.Empty marks the data as not confirmed by the api. AddOrUpdateController
                // then refreshes only name, address, host and URL on existing entries.
                AddOrUpdateController(savedController, Guid.Empty);
            }

            logger.Trace($"[ControllersViewModel][ReloadDataAsync] ControllerDiscovery Refresh");
            controllerManager.ControllerDiscovery.Refresh();

            // Every controller in this api result gets the same Guid, so RemoveOldControllers can
            // tell which synced entries the api no longer returns.
            var updateId = Guid.NewGuid();

            logger.Trace("[ControllersViewModel][ReloadDataAsync] Get Controllers from api");

            var result = await tlsManager.GetControllersAsync();
            if (result == null)
            {
                logger.Trace("[ControllersViewModel][ReloadDataAsync] Controllers not found");
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetControllersString"));
                // The list keeps the merged saved entries, but nothing is removed or re-sorted.
                return;
            }

            logger.Trace($"[{nameof(ControllersViewModel)}][ReloadDataAsync] Controllers count: {result.Count()}");

            foreach (var controller in result)
            {
                AddOrUpdateController(controller, updateId);
            }

            // Example: saved ids 5 and 7, api returns only 5. Entry 5 now carries updateId and
            // entry 7 still carries Guid.Empty, so 7 is removed from the list and from saved data.
            RemoveOldControllers(updateId);

            SortControllers();

            UpdateLocalControllers();
        }

        private void SortControllers()
        {
            // OrderByDescending is a stable sort, so online entries move to the front and keep
            // their relative order. A new collection replaces the old one through SetProperty, so
            // bindings pick it up.
            ControllerList = new MvxObservableCollection<ControllerItemViewModel>(ControllerList.OrderByDescending(c => c.Controller.IsOnline));
        }

        private void RemoveOldControllers(Guid updateId)
        {
            logger.Trace("[ControllersViewModel][RemoveOldControllers] Start...");

            // Entries with Id 0 have not synced with the api and never carry its stamp, so they
            // are kept.
            var removeControllers = controllerList
                .Where(c => c.Controller.Id != 0 && c.Controller.UpdateId != updateId)?
                .ToArray();

            if (removeControllers != null)
            {
                foreach (var removeController in removeControllers)
                {
                    logger.Trace($"[ControllersViewModel][RemoveOldControllers] remove old controller " + removeController.Controller.Name);
                    lock (controllerList)
                    {
                        controllerList.Remove(removeController);
                    }
                    // Deleting from saved data as well stops the next reload's saved pass from
                    // adding the entry again.
                    dataProvider.RemoveControllerAsync(removeController.Controller);
                }
            }
        }

        private void OnControllerClicked(ControllerModel controller)
        {
            if (controller == null)
            {
                return;
            }

            // The Info page opens when a list item is tapped; the devices and events menu actions
            // pick other pages of the same view model.
            navigationService.Navigate<ControllerViewModel, Tuple<ControllerModel, ControllerViewModel.PageType>>(new Tuple<ControllerModel, ControllerViewModel.PageType>(controller, ControllerViewModel.PageType.Info));
        }

        private void OnShowDevices(ControllerItemViewModel controllerItem)
        {
            navigationService.Navigate<ControllerViewModel, Tuple<ControllerModel, ControllerViewModel.PageType>>(new Tuple<ControllerModel, ControllerViewModel.PageType>(controllerItem.Controller, ControllerViewModel.PageType.Devices));
        }

        private void OnShowEvents(ControllerItemViewModel controllerItem)
        {
            navigationService.Navigate<ControllerViewModel, Tuple<ControllerModel, ControllerViewModel.PageType>>(new Tuple<ControllerModel, ControllerViewModel.PageType>(controllerItem.Controller, ControllerViewModel.PageType.Events));
        }

        private void InitializeHandlers()
        {
            controllerManager.ControllerDiscovery.DevicesUpdated += OnControllerUpdated;
        }

        private void DeinitializeHandlers()
        {
            controllerManager.ControllerDiscovery.DevicesUpdated -= OnControllerUpdated;
        }

        private void OnControllerUpdated(object sender, DiscoveryArgs<ControllerDevice> e)
        {
            logger.Trace("[ControllersViewModel][OnControllerUpdated] Start...");

            // With no devices, the matching below is skipped and localControllers keeps its
            // previous contents. UpdateLocalControllers still runs.
            if (e.Devices?.Count() > 0)
            {
                var newControllers = new List<ControllerDevice>();

                lock (controllerList)
                {
                    logger.Trace("[ControllersViewModel][OnControllerUpdated] Updating local controllers...");
                    // Replaced wholesale on each event, under the same lock that guards
                    // controllerList.
                    localControllers.Clear();
                    foreach (var localController in e.Devices)
                    {
                        // Matches when the discovered name contains a listed name. For example,
                        // device "Hub-Kitchen-01" matches listed "Hub-Kitchen", but no listed
                        // entry matches device "Hub-Garage", so it counts as new.
                        var controller = controllerList.FirstOrDefault(c => localController.Name.Contains(c.Controller.Name));
                        if (controller == null)
                        {
                            newControllers.Add(localController);
                        }
                        localControllers.Add(localController);
                    }
                }

                logger.Trace($"[{nameof(ControllersViewModel)}][OnControllerUpdated] localControllers count: {localControllers.Count()}");
                logger.Trace($"[{nameof(ControllersViewModel)}][OnControllerUpdated] newControllers count: {newControllers.Count}");

                if (newControllers.Count > 0)
                {
                    // The snackbar shows the count of unmatched devices. Its action opens
                    // LocalControllersViewModel with only those devices.
                    applicationManager.ShowSnackbar(string.Format(TextSource.GetText("NewControllerFoundStringFormat"), newControllers.Count()), TextSource.GetText("ShowString"), () =>
                    {
                        navigationService.Navigate<LocalControllersViewModel, IEnumerable<ControllerDevice>>(newControllers);
                    });
                }
            }

            // Failures are logged and swallowed, so an exception does not escape the discovery
            // event handler.
            try
            {
                UpdateLocalControllers();
            }
            catch
            {
                logger.Error("[ControllersViewModel][OnControllerUpdated] Can't update local controllers");
            }
        }

        private void AddNewController()
        {
            navigationService.Navigate<ControllerChooseConnectionViewModel>();
        }

        /// <summary>
        /// Uses one of three paths: fill an unsynced entry whose name contains the incoming name,
        /// update an entry with the same nonzero Id, or insert a new item. Saved data arrives with
        /// Guid.Empty and api data with a reload Guid.
        /// </summary>
        private void AddOrUpdateController(ControllerModel controller, Guid updateId)
        {
            logger.Trace("[ControllersViewModel][AddOrUpdateController] Start...");

            lock (controllerList)
            {
                ControllerModel controllerInList = null;
                // controller has not synced yet
                foreach (var ctrl in controllerList.Select(s => s.Controller).Where(c => c.Id == 0))
                {
                    if (ctrl.Name.Contains(controller.Name))
                    {
                        ctrl.Id = controller.Id;
                        ctrl.Name = controller.Name;
                        ctrl.HostName = controller.HostName;
                        ctrl.ArmedFlag = controller.ArmedFlag;
                        ctrl.HostName = controller.HostName;
                        ctrl.OnlineFlag = controller.OnlineFlag;
                        ctrl.IsLocal = controller.IsLocal;
                        ctrl.IsNew = controller.IsNew;
                        ctrl.GsmSignal = controller.GsmSignal;
                        ctrl.WifiSignal = controller.WifiSignal;
                        ctrl.Location = controller.Location;
                        ctrl.UpdateId = updateId;
                        ctrl.GsmSignalLevel = controller.GsmSignalLevel;
                        ctrl.WifiSignalLevel = controller.WifiSignalLevel;
                        ctrl.LastOnline = controller.LastOnline;

                        if (updateId != Guid.Empty)
                        {
                            ctrl.OnlineFlag = controller.OnlineFlag;
                        }

                        return;
                    }
                }

                // An incoming Id of 0 can never match by id, so it is added as a new item unless
                // the name pass above matched it.
                if (controller.Id != 0)
                {
                    // update by controller id
                    controllerInList = controllerList.Select(s => s.Controller).FirstOrDefault(c => c.Id == controller.Id);
                }

                // Stamping before the branch means the new item and the updated entry (through
                // controllerInList.UpdateId) both carry this reload's id.
                controller.UpdateId = updateId;

                if (controllerInList == null)
                {
                    logger.Trace($"[ControllersViewModel][AddOrUpdateController] Add controller: {controller.Name}");

                    if (controller.IsOnline)
                    {
                        logger.Trace($"[ControllersViewModel][AddOrUpdateController] controller is online");
                        // Index 0 is used when the list is empty or has no online entry.
                        var index = 0;
                        var lastOnlineController = controllerList.LastOrDefault(c => c.Controller.IsOnline);
                        if (lastOnlineController != null)
                        {
                            // Example: list [A online, B online, C offline] and D arrives online.
                            // B is the last online entry at index 1, so D goes in at 1, giving [A,
                            // D, B, C]. Online items stay ahead of offline ones.
                            index = controllerList.IndexOf(lastOnlineController);
                        }
                        logger.Trace($"[{nameof(ControllersViewModel)}][AddOrUpdateController] controller insert into: {index}");
                        controllerList.Insert(index, new ControllerItemViewModel(controller, ArmedCommand));
                    }
                    else
                    {
                        logger.Trace($"[ControllersViewModel][AddOrUpdateController] controller offline added");
                        // Offline controllers go to the end, after all online ones.
                        controllerList.Add(new ControllerItemViewModel(controller, ArmedCommand));
                    }

                    // Adding an item can flip IsEmpty, and the collection change alone does not
                    // notify that property.
                    RaisePropertyChanged(nameof(IsEmpty));
                }
                else
                {
                    logger.Trace($"[ControllersViewModel][AddOrUpdateController] Update controller: {controller.Name}");

                    controllerInList.Name = controller.Name;
                    controllerInList.IpAddress = controller.IpAddress;
                    controllerInList.HostName = controller.HostName;

                    // Status fields change only for api data. A saved-data pass must not overwrite
                    // state the api has already delivered.
                    if (updateId != Guid.Empty)
                    {
                        controllerInList.ArmedFlag = controller.ArmedFlag;
                        controllerInList.OnlineFlag = controller.OnlineFlag;
                        controllerInList.IsLocal = controller.IsLocal;
                        controllerInList.IsNew = controller.IsNew;
                        controllerInList.GsmSignal = controller.GsmSignal;
                        controllerInList.WifiSignal = controller.WifiSignal;
                        controllerInList.Location = controller.Location;
                        controllerInList.GsmSignalLevel = controller.GsmSignalLevel;
                        controllerInList.WifiSignalLevel = controller.WifiSignalLevel;
                        controllerInList.LastOnline = controller.LastOnline;
                    }

                    controllerInList.HomeUrl = controller.HomeUrl;
                    controllerInList.UpdateId = controller.UpdateId;
                }
            }
        }

        private void OnArmed(ControllerModel controller)
        {
            // The switch is bound two ways, so its state stays as toggled until the dialog result
            // is handled.
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("ChangeSecurityModeQuestionString"), async result =>
            {
                if (result == DialogResult.Yes)
                {
                    applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

                    // On success the controller is read back from the api, and the shown ArmedFlag
                    // takes the server's value, not the requested one.
                    if (await tlsManager.ArmedControllerAsync(controller))
                    {
                        await Task.Delay(200);
                        var ctrl = await tlsManager.GetControllerAsync(controller);
                        if (ctrl != null)
                        {
                            controller.ArmedFlag = ctrl.ArmedFlag;

                            if (controller.IsArmed)
                            {
                                applicationManager.ShowNotification(TextSource.GetText("ControllerArmedString"));
                            }
                            else
                            {
                                applicationManager.ShowNotification(TextSource.GetText("ControllerDisarmedString"));
                            }
                        }
                        else
                        {
                            applicationManager.ShowNotification(TextSource.GetText("CanNotUpdateControllerString"));
                        }
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText("ArmedFailedString"));
                    }

                    // Reached on every Yes path that completes, so the progress dialog opened
                    // above is closed whether arming worked or not.
                    applicationManager.DialogManager.CloseDialog();
                }
                else
                {
                    // this is for close two-way-binding switch toggle
                    controller.ArmedFlag = controller.ArmedFlag;
                }
            });
        }

        /// <summary>
        /// Removes the controller from the api first. Saved data and the list change only if that
        /// call succeeds; otherwise only a notice is shown.
        /// </summary>
        private void OnRemove(ControllerItemViewModel controller)
        {
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveControllerMessageString"), async result =>
            {
                if (result == DialogResult.Yes)
                {
                    if (await tlsManager.RemoveControllerAsync(controller.Controller))
                    {
                        await dataProvider.RemoveControllerAsync(controller.Controller);

                        lock (controllerList)
                        {
                            // Looked up by Id rather than by instance, because the collection may
                            // have been replaced by sorting since the menu action started.
                            var ctrl = controllerList.FirstOrDefault(c => c.Controller.Id == controller.Controller.Id);
                            if (ctrl != null)
                            {
                                controllerList.Remove(ctrl);
                                RaisePropertyChanged(nameof(IsEmpty));
                            }
                        }
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText("CanNotRemoveControllerString"));
                    }
                }
            });
        }

        /// <summary>
        /// Does nothing while localControllers is empty, so IsLocal and HomeUrl keep their previous
        /// values until discovery reports devices.
        /// </summary>
        private void UpdateLocalControllers()
        {
            logger.Trace("[ControllersViewModel][UpdateLocalControllers] Start...");

            if (localControllers.Count > 0)
            {
                lock (controllerList)
                {
                    logger.Trace($"[{nameof(ControllersViewModel)}][UpdateLocalControllers] Updating...");

                    foreach (var controller in controllerList)
                    {
                        // Uses the same name containment as OnControllerUpdated. A controller with
                        // no matching device gets IsLocal false and a null HomeUrl.
                        var localController = localControllers.FirstOrDefault(c => c.Name.Contains(controller.Controller.Name));
                        controller.Controller.IsLocal = localController != null;
                        controller.Controller.HomeUrl = localController?.UrlBase;
                    }

                    logger.Trace($"[{nameof(ControllersViewModel)}][UpdateLocalControllers] ...Updated");
                }
            }
        }

        #endregion
    }
}
