/*
 * Keeps one list of controllers built from three sources: entries read from storage, entries
 * fetched through the TLS manager, and devices reported by local network discovery. Every source
 * goes through AddOrUpdateController. It first matches the incoming model against local entries
 * (Id 0) by name containment, then against other entries by Id. A match is updated in place;
 * otherwise a new item view model is appended, wired to the shared arm, remove and local-add
 * commands. OnResume subscribes to discovery updates, starts the search and reloads, while OnPause
 * unsubscribes and stops the search, so discovery changes reach the list only while the screen is
 * active. The arm, remove and local-add actions show a progress dialog around their TLS calls and
 * report the outcome through notifications.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Camera.Models;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using MvvmCross.Platform;

namespace SmartHome.Core.ViewModels
{
    public class ControllersViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Менеджер tls
        /// </summary>
        private readonly ITlsManager tlsManager;

        /// <summary>
        /// Менеджер хранилища
        /// </summary>
        private readonly IDataProvider dataProvider;

        /// <summary>
        /// Менеджер контроллеров
        /// </summary>
        private readonly IControllerManager controllerManager;

        /// <summary>
        /// Признак выполнения обновленния
        /// </summary>
        private bool isRefreshing;

        /// <summary>
        /// Список контроллеров
        /// </summary>
        private MvxObservableCollection<ControllerItemViewModel> controllerList;

        #endregion

        #region Properties

        /// <summary>
        /// Список контроллеров
        /// </summary>
        public MvxObservableCollection<ControllerItemViewModel> ControllerList
        {
            get { return controllerList; }
            // Replacing the collection raises change notification; from then on the new instance
            // is also the object that AddOrUpdateController and OnRemove lock on.
            set { SetProperty(ref controllerList, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Вызов функции при клике по контроллеру
        /// </summary>
        private IMvxCommand<ControllerItemViewModel> controllerClickCommand;

        /// <summary>
        /// Вызов функции при клике по контроллеру
        /// </summary>
        public IMvxCommand<ControllerItemViewModel> ControllerClickCommand
        {
            get
            {
                // Built on first read and cached, so every binding gets the same instance. The
                // item's Controller model, not the item view model, is handed to
                // OnControllerClicked.
                controllerClickCommand = controllerClickCommand ?? new MvxCommand<ControllerItemViewModel>(item =>
                                                 {
                                                     OnControllerClicked(item.Controller);
                                                 });

                return controllerClickCommand;
            }
        }

        /// <summary>
        /// Вызов функции открытия меню контроллера
        /// </summary>
        private IMvxCommand<ControllerItemViewModel> openMenuCommand;

        /// <summary>
        /// Вызов функции открытия меню контроллера
        /// </summary>
        public IMvxCommand<ControllerItemViewModel> OpenMenuCommand
        {
            get
            {
                openMenuCommand = openMenuCommand ?? new MvxCommand<ControllerItemViewModel>(item =>
                                               {
                                                   OnOpenControllerMenu(item.Controller);
                                               });

                return openMenuCommand;
            }
        }

        /// <summary>
        /// Вызов функции встроенного меню
        /// </summary>
        private IMvxCommand<ControllerModel> armedCommand;

        /// <summary>
        /// Вызов функции встроенного меню
        /// </summary>
        private IMvxCommand<ControllerModel> ArmedCommand
        {
            get
            {
                // This and the next two private commands are passed into each
                // ControllerItemViewModel created in AddOrUpdateController, so all list items
                // share the same cached instances.
                armedCommand = armedCommand ?? new MvxCommand<ControllerModel>(c => OnArmed(c));

                return armedCommand;
            }
        }

        /// <summary>
        /// Вызов функции встроенного меню
        /// </summary>
        private IMvxCommand<ControllerModel> removeCommand;

        /// <summary>
        /// Вызов функции встроенного меню
        /// </summary>
        private IMvxCommand<ControllerModel> RemoveCommand
        {
            get
            {
                removeCommand = removeCommand ?? new MvxCommand<ControllerModel>(c => OnRemove(c));

                return removeCommand;
            }
        }

        /// <summary>
        /// Вызов функции встроенного меню
        /// </summary>
        private IMvxCommand<ControllerModel> addLocalControllerCommand;

        /// <summary>
        /// Вызов функции встроенного меню
        /// </summary>
        private IMvxCommand<ControllerModel> AddLocalControllerCommand
        {
            get
            {
                addLocalControllerCommand = addLocalControllerCommand ?? new MvxCommand<ControllerModel>(c => OnAddLocalController(c));

                return addLocalControllerCommand;
            }
        }

        /// <summary>
        /// Вызов функции добавления нового контроллеры
        /// </summary>
        private IMvxCommand addControllerCommand;

        /// <summary>
        /// Вызов функции добавления нового контроллеры
        /// </summary>
        public IMvxCommand AddControllerCommand
        {
            get
            {
                // Wraps AddNewController, an async void method, so executing the command returns
                // at its first await, before the TLS request has finished.
                addControllerCommand = addControllerCommand ?? new MvxCommand(AddNewController);

                return addControllerCommand;
            }
        }

        #endregion

        #region Property

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on IsRefreshing, so its notification is raised together with
                // this one; this keeps an empty-state view hidden while a reload runs.
                RaisePropertyChanged(() => IsEmpty);
            }
        }

        public bool IsEmpty
        {
            // True only when no reload is running and the list has no items. For example, during
            // the first reload Count is 0 but IsRefreshing is true, so false is returned. Reads
            // controllerList directly, and that list is assigned in InitFromBundle.
            get { return !IsRefreshing && controllerList.Count == 0; }
        }

        /// <summary>
        /// Асинхронное обновление данных
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand
        {
            get
            {
                // A new command is built on every read, so its execution state is not shared
                // between callers. IsRefreshing is set before and cleared after ReloadDataAsync,
                // which suppresses the empty indicator for that span.
                return new MvxAsyncCommand(async () =>
                                               {
                                                   IsRefreshing = true;
                                                   await ReloadDataAsync();
                                                   IsRefreshing = false;
                                               });
            }
        }

        public IMvxLanguageBinder TextSource
        {
            get
            {
                // A new binder with empty namespace and type names is created on every read; keys
                // such as NoInternetConnectionString are resolved through it.
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
        #endregion

        #region Constructors and destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="tlsManager">Менеджер дополнительных возможностей</param>
        /// <param name="dataProvider">Менеджер хранилища</param>
        /// <param name="controllerManager">Менеджер контроллеров</param>
        public ControllersViewModel(ITlsManager tlsManager, IDataProvider dataProvider, IControllerManager controllerManager)
        {
            // Each of the three dependencies is required; a null one fails construction with
            // ArgumentNullException naming the parameter.
            this.tlsManager = tlsManager ?? throw new ArgumentNullException("tlsManager");

            this.dataProvider = dataProvider ?? throw new ArgumentNullException("dataProvider");

            this.controllerManager = controllerManager ?? throw new ArgumentNullException("controllerManager");
        }

        #endregion

        #region Lifecycle

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // The list is created here rather than in the constructor. IsEmpty,
            // AddOrUpdateController and the discovery handler all read it, so they depend on this
            // initialization having run first.
            controllerList = new MvxObservableCollection<ControllerItemViewModel>();
        }

        public override async void OnResume()
        {
            base.OnResume();

            // Handlers are attached before the search starts, so DevicesUpdated events from the
            // new search reach OnControllerUpdated. The method is async void, so the lifecycle
            // caller does not wait for the reload below.
            InitializeHandlers();

            controllerManager.ControllerDiscovery.StartSearch();

            //Т.к. контроллер может добавиться только после авторизации, перезагрузку стоит вызывать при каждой попытки отображения этого вида
            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            base.OnPause();

            // Detaching before stopping the search means updates arriving while paused are not
            // applied; the reload in OnResume brings the list back up to date.
            DeinitializeHandlers();

            controllerManager.ControllerDiscovery.StopSearch();
        }

        public override void OnMenuItemSelected(MenuItem menuItem)
        {
            base.OnMenuItemSelected(menuItem);

            // Only the Configure item is handled here; every other item gets the base handling
            // alone.
            if (menuItem == MenuItem.Configure)
            {
                ShowViewModel<ControllerConfigViewModel>();
            }
        }

        /// <summary>
        /// Заполнение данных
        /// </summary>
        public virtual async Task ReloadDataAsync()
        {
            // Without a network the user is notified, but loading carries on, so stored
            // controllers can still be merged.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            // Stored entries are merged first. A null result shows a notification and ends the
            // reload before the discovery refresh and the TLS fetch.
            var dataControllers = await dataProvider.GetControllersAsync();

            if (dataControllers == null)
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetControllersString"));

                return;
            }

            foreach (var controller in dataControllers)
            {
                AddOrUpdateController(controller);
            }

            // Refresh is requested between the two sources; any resulting DevicesUpdated events
            // are handled by OnControllerUpdated against the entries merged so far.
            controllerManager.ControllerDiscovery.Refresh();

            // Controllers from the TLS manager are merged last. When one has the same Id as a
            // stored entry, its values overwrite the stored ones in AddOrUpdateController.
            var devices = await tlsManager.GetControllersAsync();

            if (devices == null)
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetControllersString"));

                return;
            }

            foreach (var controller in devices)
            {
                AddOrUpdateController(controller);
            }
        }

        /// <summary>
        /// Вызывается при клике на контроллер
        /// </summary>
        /// <param name="controller">Модель контроллера</param>
        private void OnControllerClicked(ControllerModel controller)
        {
            if (controller == null)
            {
                return;
            }

            // A full controller opens the in-app info screen with the model as its parameter; any
            // other controller has its HomeUrl passed to the application manager's OpenUrl.
            if (controller.IsFull)
            {
                navigationService.Navigate<ControllerInfoViewModel, ControllerModel>(controller);
                return;
            }

            applicationManager.OpenUrl(controller.HomeUrl);
        }

        /// <summary>
        /// Инициализация обработчиков
        /// </summary>
        private void InitializeHandlers()
        {
            // Must stay paired with DeinitializeHandlers; OnResume and OnPause call the two in
            // turn, so at most one subscription from this pair is active.
            controllerManager.ControllerDiscovery.DevicesUpdated += OnControllerUpdated;
        }

        /// <summary>
        /// Деинициализация обработчиков
        /// </summary>
        private void DeinitializeHandlers()
        {
            controllerManager.ControllerDiscovery.DevicesUpdated -= OnControllerUpdated;
        }

        /// <summary>
        /// Вызывается во время обновления контролера во время поиска
        /// </summary>
        private void OnControllerUpdated(object sender, DiscoveryArgs<ControllerDevice> e)
        {
            //Ищем контроллер
            foreach (var device in e.Devices)
            {
                // A device without UrlBase keeps an empty IP string; otherwise the Host part of
                // its base URL is used.
                var ip = string.Empty;
                if (device.UrlBase != null)
                {
                    ip = device.UrlBase.Host;
                }

                // Matches when the discovered name contains the stored name, so a stored Hub entry
                // matches a device named Hub-Kitchen. The first such entry in list order wins.
                var controller = controllerList.Select(s => s.Controller).FirstOrDefault(c => device.Name.Contains(c.Name));

                if (controller == null)
                {
                    // No Id is assigned here. If the model's Id stays 0, AddOrUpdateController
                    // treats the entry as local, and a later storage or TLS entry whose name it
                    // contains can take it over.
                    AddOrUpdateController(new ControllerModel
                    {
                        Name = device.Name,
                        IsNew = true,
                        IsLocal = true,
                        IpAddress = ip,
                        HomeUrl = device.UrlBase
                    });
                }
                else
                {
                    // An existing entry only gets its local flag and address details refreshed;
                    // its name, Id and other flags are left as they are.
                    controller.IsLocal = true;
                    controller.HomeUrl = device.UrlBase;
                    controller.IpAddress = ip;
                }
            }
        }

        private void OnOpenControllerMenu(ControllerModel controller)
        {
        }

        /// <summary>
        /// Добавление нового контроллера
        /// </summary>
        private async void AddNewController()
        {
            // The progress dialog stays open while navigation runs and is closed only after
            // Navigate's task completes. A null or empty add-info string ends with a notification
            // instead of navigation.
            applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

            var controllerinfo = await tlsManager.GetControllerAddInfoAsync();

            if (string.IsNullOrEmpty(controllerinfo))
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotAddControllerString"));
            }
            else
            {
                await navigationService.Navigate<ControllerAddViewModel, string>(controllerinfo);
            }

            applicationManager.DialogManager.CloseDialog();
        }

        /// <summary>
        /// Добавление или обновление информации о контроллере
        /// </summary>
        /// <param name="controller">Контроллер</param>
        private void AddOrUpdateController(ControllerModel controller)
        {
            // controllerList itself is the lock object, shared with the removal in OnRemove.
            lock (controllerList)
            {
                Mvx.Trace("[ControllersViewModel][AddOrUpdateController] lock AddOrUpdateController");

                ControllerModel existController = null;

                // Entries with Id 0 are checked first. The first one whose name contains the
                // incoming name takes the incoming Id, name, host name and flags, and the method
                // returns without adding anything. For example, a local Hub-Kitchen entry with Id
                // 0 becomes Id 7 named Hub when storage supplies a Hub controller with Id 7. Its
                // IpAddress, HomeUrl, IsLocal and IsNew keep the values from discovery.
                var localControllers = controllerList.Select(s => s.Controller).Where(c => c.Id == 0);

                Mvx.Trace($"[ControllersViewModel][AddOrUpdateController] local controllers count: {localControllers.Count()}");

                foreach (var lController in localControllers)
                {
                    if (lController.Name.Contains(controller.Name))
                    {
                        lController.Id = controller.Id;
                        lController.Name = controller.Name;
                        lController.HostName = controller.HostName;
                        lController.ArmedFlag = controller.ArmedFlag;
                        lController.HostName = controller.HostName;
                        lController.OnlineFlag = controller.OnlineFlag;

                        return;
                    }
                }

                // An incoming model with Id 0 skips the Id lookup, so if it matched no local entry
                // above, it is appended as a new item.
                if (controller.Id != 0)
                {
                    Mvx.Trace("[ControllersViewModel][AddOrUpdateController] not local controller");

                    existController = controllerList.Select(s => s.Controller).FirstOrDefault(c => c.Id == controller.Id);
                }


                if (existController == null)
                {
                    Mvx.Trace("[ControllersViewModel][AddOrUpdateController] new controller");

                    // The new item gets the shared arm, remove and local-add commands. IsEmpty is
                    // raised because the item count has just changed.
                    controllerList.Add(new ControllerItemViewModel(controller, ArmedCommand, RemoveCommand, AddLocalControllerCommand));

                    RaisePropertyChanged(() => IsEmpty);
                }
                else
                {
                    Mvx.Trace("[ControllersViewModel][AddOrUpdateController] old controller");

                    // A match by Id copies IP, URL and the local and new flags as well, unlike the
                    // local-entry branch above. The incoming source's values therefore replace
                    // those set by discovery.
                    existController.Name = controller.Name;
                    existController.IpAddress = controller.IpAddress;
                    existController.ArmedFlag = controller.ArmedFlag;
                    existController.HostName = controller.HostName;
                    existController.OnlineFlag = controller.OnlineFlag;
                    existController.IsNew = controller.IsNew;
                    existController.IsLocal = controller.IsLocal;
                    existController.HomeUrl = controller.HomeUrl;
                }

                Mvx.Trace("[ControllersViewModel][AddOrUpdateController] unlock AddOrUpdateController");
            }
        }

        /// <summary>
        /// Вызов функции изменения постановки на охрану
        /// </summary>
        private async void OnArmed(ControllerModel controller)
        {
            applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

            // The toggle request goes first. Only on success is the controller read again after a
            // short pause, and only its ArmedFlag is copied back.
            if (await tlsManager.ArmedControllerAsync(controller))
            {
                await Task.Delay(200); // Даём время на применение изменений
                var updController = await tlsManager.GetControllerAsync(controller);

                if (updController != null)
                {
                    //устанавливаем только флаг, чтобы не вызывать OnPropertyChanged
                    controller.ArmedFlag = updController.ArmedFlag;
                    // IsArmed is read after ArmedFlag has been copied, so the message reflects the
                    // state reported by the second read, not the state before the toggle.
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

            // Reached from the success branch and from both failure branches, so the progress
            // dialog is closed after each notification path.
            applicationManager.DialogManager.CloseDialog();
        }

        /// <summary>
        /// Вызов функции удаления контроллера
        /// </summary>
        /// <param name="controller"></param>
        private void OnRemove(ControllerModel controller)
        {
            // Nothing happens until the user answers. On No, no progress dialog was shown, so
            // there is nothing to close.
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveControllerMessageString"), async result =>
            {

                if (result == DialogResult.Yes)
                {
                    applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

                    // The item leaves the list only after the TLS removal succeeds and the storage
                    // deletion has been awaited. The lookup is by Id, so for a controller with Id
                    // 0 the first item with Id 0 is the one removed.
                    if (await tlsManager.RemoveControllerAsync(controller))
                    {
                        await dataProvider.RemoveControllerAsync(controller);

                        lock (controllerList)
                        {
                            var item = controllerList.FirstOrDefault(c => c.Controller.Id == controller.Id);
                            if (item != null)
                            {
                                controllerList.Remove(item);

                                RaisePropertyChanged(() => IsEmpty);
                            }
                        }
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText("CanNotRemoveControllerString"));
                    }

                    applicationManager.DialogManager.CloseDialog();
                }
            });

        }

        /// <summary>
        /// Вызов функции подключения локального контроллера
        /// </summary>
        /// <param name="controller"></param>
        private async void OnAddLocalController(ControllerModel controller)
        {
            applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

            // The add-info string from the TLS manager serves as the key for SendPinAsync.
            var key = await tlsManager.GetControllerAddInfoAsync();

            var result = await controllerManager.SendPinAsync(controller, key);

            if (result)
            {
                // On success, waits one second and then runs a full reload through
                // ReloadAsyncCommand, which sets IsRefreshing around it. The progress dialog is
                // closed whether or not the pin was accepted.
                await Task.Delay(1000);
                await ReloadAsyncCommand.ExecuteAsync();
            }

            applicationManager.DialogManager.CloseDialog();
        }
        #endregion
    }
}
