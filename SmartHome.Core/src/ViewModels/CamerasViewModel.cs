/*
 * Shows a list of cameras merged from two sources, the data provider's stored cameras and the
 * camera manager's discovered ones, and routes per-camera actions (guard toggle, remove, settings,
 * edit) through shared commands. Bundle init connects the camera service to its server when needed
 * and closes the view on failure. OnResume starts discovery, subscribes to P2P and manager events
 * and reloads the list; OnPause undoes the first two, so events are handled only while the view is
 * active. Event handlers find entries in the same camerasList that the reload builds. Opening
 * settings sends a password check whose answer arrives later in OnAckResult, which reads the
 * selectedCamera and passwordFailCount that OnSetting sets.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;

using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.Abstractions;
using SmartHome.Core.ViewModels.Camera;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;
using Newtonsoft.Json;

using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;

namespace SmartHome.Core.ViewModels
{
    public class CamerasViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly ICameraManager cameraManager;
        private readonly ICameraService cameraService;
        /// <summary>
        /// Cached from cameraService.P2PService in the constructor; requests and event
        /// subscriptions in this class mostly go through this reference.
        /// </summary>
        private readonly IP2PService p2pService;

        private readonly IDataProvider dataProvider;

        private bool isRefreshing;
        private MvxObservableCollection<CameraItemViewModel> camerasList;
        /// <summary>
        /// Camera whose settings password check is pending; set by OnSetting and read by
        /// OnAckResult for retries and for navigation on success.
        /// </summary>
        private CameraModel selectedCamera;
        /// <summary>
        /// Counts NetError answers for the current password check; reset to zero in OnSetting.
        /// </summary>
        private int passwordFailCount;

        #region Properties

        public MvxObservableCollection<CameraItemViewModel> CamerasList
        {
            get { return camerasList; }
            set { SetProperty(ref camerasList, value); }
        }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                SetProperty(ref isRefreshing, value);
                // IsEmpty depends on IsRefreshing, so its change is raised here as well.
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        public bool IsEmpty
        {
            // An empty list during a reload does not count as empty; list adds and removes raise
            // this property separately.
            get { return !IsRefreshing && camerasList.Count == 0; }
        }

        #endregion

        #region Commands

        public IMvxAsyncCommand ReloadAsyncCommand
        {
            get
            {
                // A new command instance is built on each get; the refresh flag brackets the
                // reload so IsEmpty stays false while it runs.
                return new MvxAsyncCommand(async () =>
                {
                    this.IsRefreshing = true;
                    await UpdatedCameraListAsync();
                    this.IsRefreshing = false;
                });
            }
        }

        public IMvxCommand<CameraItemViewModel> CameraClickCommand
        {
            get
            {
                // c.Camera is read directly from the item; OnCameraClicked then ignores a null
                // camera.
                return new MvxCommand<CameraItemViewModel>((c) => { OnCameraClicked(c.Camera); });
            }
        }

        public IMvxCommand<CameraItemViewModel> CameraLongClickCommand
        {
            get
            {
                return new MvxCommand<CameraItemViewModel>((c) => { OnCameraLongClicked(c.Camera); });
            }
        }

        private IMvxCommand addCommand;
        public IMvxCommand AddCameraCommand
        {
            get
            {
                // Created once and cached, unlike the click and reload commands above.
                return addCommand ?? (addCommand = new MvxCommand(OnAddCamera));
            }
        }

        private IMvxCommand<CameraModel> armedCommand;
        /// <summary>
        /// This and the following cached commands are passed to every CameraItemViewModel, so all
        /// items share the same instances.
        /// </summary>
        private IMvxCommand<CameraModel> ArmedCommand
        {
            get
            {
                return armedCommand ?? (armedCommand = new MvxCommand<CameraModel>((c) => { OnGuard(c); }));
            }
        }

        private IMvxCommand<CameraModel> removeCommand;
        private IMvxCommand<CameraModel> RemoveCommand
        {
            get
            {
                return removeCommand ?? (removeCommand = new MvxCommand<CameraModel>((c) => { OnRemove(c); }));
            }
        }

        private IMvxCommand<CameraModel> settingsCommand;
        private IMvxCommand<CameraModel> SettingsCommand
        {
            get
            {
                return settingsCommand ?? (settingsCommand = new MvxCommand<CameraModel>((c) => { OnSetting(c); }));
            }
        }

        private IMvxCommand<CameraModel> editCommand;
        private IMvxCommand<CameraModel> EditCommand
        {
            get
            {
                return editCommand ?? (editCommand = new MvxCommand<CameraModel>((c) => { OnEdit(c); }));
            }
        }

        #endregion

        /// <summary>
        /// Every dependency is required; p2pService is read after the null checks, so it is
        /// whatever P2PService the camera service holds at construction.
        /// </summary>
        public CamerasViewModel(ITlsManager tlsManager, ICameraManager cameraManager, ICameraService cameraService, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.cameraManager = cameraManager ?? throw new ArgumentNullException(nameof(cameraManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.camerasList = new MvxObservableCollection<CameraItemViewModel>();
            this.p2pService = this.cameraService.P2PService;
        }

        /// <summary>
        /// async void: the framework does not wait for it, so the connect attempt, any Close and
        /// the dialog close all finish after this method returns to the caller.
        /// </summary>
        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            var login = "user@example.com";
            var password = "<password>";

            #region Progress

            applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

            #endregion

            // Connects only when not already connected; a false result or any exception closes
            // this view model with a notification, and the progress dialog is closed afterward on
            // every path.
            if (!this.cameraService.IsConnectedToServer)
            {
                try
                {
                    if (!await this.cameraService.ConnectToServerAsync(new ServerLoginModel(login, password)))
                    {
                        this.Close(this);
                        applicationManager.ShowNotification("ProblemWithCameraServerString");
                    }
                }
                catch (Exception)
                {
                    applicationManager.ShowNotification("CanNotShowCamerasString");
                    this.Close(this);
                }
            }

            #region Close progress

            applicationManager.DialogManager.CloseDialog();

            #endregion
        }

        public override async void OnResume()
        {
            base.OnResume();

            cameraManager.CameraDiscovery.StartSearch();

            // Handlers are attached before the reload, so answers to the requests it sends reach
            // them.
            InitializeHandlers();
            await ReloadAsyncCommand.ExecuteAsync();
        }

        public override void OnPause()
        {
            base.OnPause();

            // Mirrors OnResume; unsubscribing here also keeps the next OnResume from attaching
            // each handler a second time.
            cameraManager.CameraDiscovery.StopSearch();

            DeinitializeHandlers();
        }

        #region Handlers

        /// <summary>
        /// Initializes handlers.
        /// </summary>
        private void InitializeHandlers()
        {
            // These three events answer requests sent by UpdatedCameraListAsync, OnSetting and
            // OnGuard; the manager events report discovery changes.
            p2pService.SettingsListener.AckResult += OnAckResult;
            p2pService.SettingsListener.FriendStatusUpdated += OnFriendStatusUpdated;
            p2pService.SettingsListener.RemoteDefenceResultUpdated += OnRemoteDefenceResultUpdated;
            cameraManager.CameraAdded += OnCameraAdded;
            cameraManager.CameraRemoved += OnCameraRemoved;
        }

        /// <summary>
        /// Deinitializes handlers.
        /// </summary>
        private void DeinitializeHandlers()
        {
            p2pService.SettingsListener.AckResult -= OnAckResult;
            p2pService.SettingsListener.FriendStatusUpdated -= OnFriendStatusUpdated;
            p2pService.SettingsListener.RemoteDefenceResultUpdated -= OnRemoteDefenceResultUpdated;
            cameraManager.CameraAdded -= OnCameraAdded;
            cameraManager.CameraRemoved -= OnCameraRemoved;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Updates the camera list asynchronous.
        /// </summary>
        /// <returns>An asynchronous task for updating the list of cameras.</returns>
        public async Task UpdatedCameraListAsync()
        {
            // Stored cameras are merged first, each followed by a defence-state request answered
            // through OnRemoteDefenceResultUpdated.
            var cameras = await dataProvider.GetCamerasAsync();
            foreach (var c in cameras)
            {
                AddOrUpdateCamera(c);
                p2pService.GetDefenceStates(c.CameraIdString, c.Password);
            }

            // Manager cameras are merged with isLocal true, so they never replace the model of an
            // existing entry whose camera is not marked local.
            foreach (var c in cameraManager.Cameras)
            {
                AddOrUpdateCamera(c, true);
            }

            // One friend-status request covers every distinct id in the list and is answered
            // through OnFriendStatusUpdated; an empty list sends nothing.
            var cameraIds = camerasList.Select(c => c.Camera.CameraIdString).Distinct()?.ToArray();
            if (cameraIds.Length > 0)
            {
                p2pService.GetFriendStatus(cameraIds);
            }
        }

        #endregion

        #region Action Handlers

        private void OnCameraClicked(CameraModel camera)
        {
            if (camera == null)
                return;

            // A camera with no name, such as one cleared by OnRemove, opens the add screen; a
            // named one opens its info screen.
            if (string.IsNullOrEmpty(camera.Name))
                navigationService.Navigate<CameraAddViewModel, CameraModel>(camera);
            else
                ShowViewModel<CameraInfoViewModel>(camera);
        }

        private void OnAddCamera()
        {
            navigationService.Navigate<CameraChooseConnectionViewModel>();
        }

        private void OnCameraAdded(object sender, CameraModel camera)
        {
            lock (camerasList)
            {
                // Adds only when no entry has the same CameraId; an existing entry is left
                // unchanged.
                var item = camerasList.FirstOrDefault((c) => { return c.Camera.CameraId == camera.CameraId; });
                if (item == null)
                {
                    camerasList.Add(new CameraItemViewModel(camera, ArmedCommand, RemoveCommand, SettingsCommand, EditCommand));
                    RaisePropertyChanged(nameof(IsEmpty));
                }
            }
        }

        private void OnCameraRemoved(object sender, CameraModel camera)
        {
            lock (camerasList)
            {
                // Only entries marked local are dropped, so a camera from the data provider stays
                // listed when discovery reports it removed.
                var item = camerasList.FirstOrDefault((c) => { return c.Camera.IsLocal && (c.Camera.CameraId == camera.CameraId); });
                if (item != null)
                {
                    camerasList.Remove(item);
                    RaisePropertyChanged(nameof(IsEmpty));
                }
            }
        }

        private void OnAckResult(object sender, AckResult e)
        {
            // Only password-check answers are handled; they respond to CheckPassword from
            // OnSetting or to the retry below.
            if (e.Message == MessageType.CheckDevicePassword)
            {
                switch (e.Result)
                {
                    case ResultType.PassworError:
                        applicationManager.DialogManager.CloseDialog();
                        break;
                    case ResultType.NetError:
                        // Each network error resends the same check: counts 1 to 5 retry, and the
                        // sixth NetError since OnSetting closes the dialog and shows a
                        // notification instead.
                        if ((++passwordFailCount) >= 6)
                        {
                            applicationManager.DialogManager.CloseDialog();
                            applicationManager.ShowNotification(TextSource.GetText("DeviceNotAvailableString"));
                        }
                        else
                        {
                            p2pService.CheckPassword(selectedCamera.CameraId.ToString(), selectedCamera.Password);
                        }
                        break;
                    case ResultType.Success:
                        applicationManager.DialogManager.CloseDialog();
                        // Navigation uses selectedCamera, the camera recorded when the check
                        // began.
                        ShowViewModel<CameraSettingsViewModel>(selectedCamera);
                        break;
                    default:
                        applicationManager.DialogManager.CloseDialog();
                        break;
                }
            }
        }

        private void OnGuard(CameraModel camera)
        {
            if (camera != null)
            {
                // Sends 0 when the camera is guarded and 1 when not, then flips IsGuard locally
                // without waiting; OnRemoteDefenceResultUpdated later sets it from the reported
                // state.
                p2pService.SetRemoteDefence(camera.CameraIdString, camera.Password, (camera.IsGuard ? 0 : 1));
                camera.IsGuard = !camera.IsGuard;
            }
        }

        private void OnChangePassword(CameraModel camera)
        {

        }

        private void OnSetting(CameraModel camera)
        {
            if (camera != null)
            {
                // The count is reset and the camera recorded before the request, so OnAckResult
                // retries and navigates with this camera.
                passwordFailCount = 0;
                selectedCamera = camera;
                applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
                cameraService.P2PService.CheckPassword(camera.CameraId.ToString(), camera.Password);
            }
        }

        private void OnFriendStatusUpdated(object sender, FriendsStatusInfo args)
        {
            foreach (var friend in args.FriendStatusList)
            {
                var item = camerasList.FirstOrDefault((c) => { return c.Camera.CameraIdString == friend.ContactID; });
                if (item != null)
                {
                    // Entries are matched by CameraIdString against ContactID; ids not in the list
                    // are ignored.
                    item.Camera.IsOnline = ((friend.Status == DeviceState.Online) ? true : false);
                }
            }
        }

        private void OnRemoteDefenceResultUpdated(object sender, RemoteDefenceResultInfo args)
        {
            var item = camerasList.FirstOrDefault((c) => { return c.Camera.CameraIdString == args.ContactId; });
            if (item != null)
            {
                // The guard flag follows the reported state, overriding the local flip made by
                // OnGuard.
                item.Camera.IsGuard = ((args.State == DefenceState.On) ? true : false);
            }
        }

        private void OnCameraLongClicked(CameraModel camera)
        {

        }

        private void OnRemove(CameraModel camera)
        {
            // All work runs in the dialog callback, and only a Yes answer proceeds.
            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveString"), async (result) =>
            {
                if (result == DialogResult.Yes)
                {
                    #region Progress

                    var progressDialog = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

                    #endregion

                    // The entry is removed only after the provider reports success, and it is
                    // matched by reference to the passed model rather than by id.
                    if (await dataProvider.RemoveCameraAsync(camera))
                    {
                        var item = camerasList.FirstOrDefault((c) => { return c.Camera == camera; });
                        if (item != null)
                        {
                            // The shared model is marked local and its name cleared before the
                            // entry leaves the list.
                            item.Camera.IsLocal = true;
                            item.Camera.Name = string.Empty;
                            camerasList.Remove(item);
                            RaisePropertyChanged(nameof(IsEmpty));
                        }
                        applicationManager.ShowNotification(TextSource.GetText("DeleteSuccessString"));
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText("DeleteFailedString"));
                    }

                    #region Close progress

                    // The progress dialog is closed on both the success and the failure branch.
                    progressDialog.Close();
                    progressDialog = null;

                    #endregion
                }
            });
        }

        private async void OnEdit(CameraModel camera)
        {
            // Editing opens the same add screen as clicking an unnamed camera, passing the model.
            await navigationService.Navigate<CameraAddViewModel, CameraModel>(camera);
        }

        /// <summary>
        /// Adds the or update camera.
        /// </summary>
        /// <param name="camera">Camera.</param>
        /// <param name="isLocal">If set to <c>true</c> is local.</param>
        private void AddOrUpdateCamera(CameraModel camera, bool isLocal = false)
        {
            // Merges by CameraId: a new id is appended; an entry whose model is marked local is
            // replaced by a new item; an entry whose model is not marked local gets the incoming
            // model only when the isLocal argument is false. For example, an entry with
            // Camera.IsLocal false and an incoming camera with isLocal true leaves the entry
            // unchanged.
            lock (camerasList)
            {
                var item = camerasList.FirstOrDefault((c) => { return c.Camera.CameraId == camera.CameraId; });
                if (item == null)
                {
                    camerasList.Add(new CameraItemViewModel(camera, ArmedCommand, RemoveCommand, SettingsCommand, EditCommand));
                    RaisePropertyChanged(nameof(IsEmpty));
                }
                else
                {
                    if (item.Camera.IsLocal)
                    {
                        camerasList.Remove(item);
                        // The replacement is removed and then appended, so it moves to the end of
                        // the list.
                        camerasList.Add(new CameraItemViewModel(camera, ArmedCommand, RemoveCommand, SettingsCommand, EditCommand));
                        RaisePropertyChanged(nameof(IsEmpty));
                    }
                    else
                    {
                        if (!isLocal)
                        {
                            item.Camera = camera;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
