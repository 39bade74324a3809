/*
 * Drives the side menu: it shows the logged-in user's login name and routes menu selections to
 * screens. OnResume reads the current login and subscribes to ITlsManager.LoginUpdated, and
 * OnPause unsubscribes. The email therefore tracks updates only while the menu is active, and each
 * resume adds one handler that matches the one removed on pause. Navigate lets Exit through at any
 * time but sends every other selection to the login screen while no user is logged in.
 */
using System;
using System.Runtime.CompilerServices;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Camera.Abstractions;

namespace SmartHome.Core.ViewModels
{
    public class MenuViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly ICameraService cameraService;

        #region Properties
        private string userEmail;
        public string UserEmail { get => userEmail; set => this.SetProperty(ref this.userEmail, value); }

        /// <summary>
        /// Read from the manager on each access and not cached, so it raises no change notification
        /// of its own.
        /// </summary>
        public bool IsLogin => tlsManager.IsLogin;

        public bool IsConnectedToCameraServer => cameraService.IsConnectedToServer;
        #endregion

        public MenuViewModel(ITlsManager tlsManager, ICameraService cameraService)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
        }

        public override void OnResume()
        {
            base.OnResume();

            // When LoginInfo is null, UserEmail becomes null.
            UserEmail = tlsManager.LoginInfo?.Login;

            InitializeHandlers();
        }

        public override void OnPause()
        {
            base.OnPause();

            // Without this the manager keeps a reference to this view model and updates it while
            // paused, and the next OnResume would add the same handler a second time.
            DeinitializeHandlers();
        }

        /// <summary>
        /// Navigates by a runtime Type, for callers that have no generic type argument to pass.
        /// </summary>
        public void ShowViewModelAndroid(Type viewModel)
        {
            ShowViewModel(viewModel);
        }

        #region Private
        private void InitializeHandlers()
        {
            tlsManager.LoginUpdated += OnLoginUpdated;
        }

        private void DeinitializeHandlers()
        {
            tlsManager.LoginUpdated -= OnLoginUpdated;
        }

        /// <summary>
        /// The email carried by the event replaces the displayed one directly.
        /// </summary>
        private void OnLoginUpdated(object sender, string email)
        {
            UserEmail = email;
        }
        #endregion

        public void Navigate(ApplicationMenu menuItem)
        {
            // Exit is checked first so the user can leave the application even when not logged in.
            switch (menuItem)
            {
                case ApplicationMenu.Exit:
                    applicationManager.ExitFromApplication();
                    return;
            }

            // Any other item, including Home, leads to the login screen while IsLogin is false;
            // for example, choosing Cameras while logged out opens LoginViewModel instead of
            // CamerasViewModel.
            if (!IsLogin)
            {
                navigationService.Navigate<Login.LoginViewModel>();
                return;
            }

            // A value with no case below leaves the current screen unchanged.
            switch (menuItem)
            {
                case ApplicationMenu.Home:
                    navigationService.Navigate<HomeViewModel>();
                    break;

                case ApplicationMenu.Controllers:
                    navigationService.Navigate<Controllers.ControllersViewModel>();
                    break;

                case ApplicationMenu.Climate:
                    navigationService.Navigate<BoilersViewModel>();
                    break;

                case ApplicationMenu.Cameras:
                    navigationService.Navigate<CamerasViewModel>();
                    break;

                case ApplicationMenu.Sensors:
                    navigationService.Navigate<SensorsViewModel>();
                    break;

                case ApplicationMenu.RemoteControls:
                    navigationService.Navigate<RemoteControlsViewModel>();
                    break;

                case ApplicationMenu.Sockets:
                    navigationService.Navigate<SocketsViewModel>();
                    break;

                case ApplicationMenu.Taps:
                    navigationService.Navigate<TapsViewModel>();
                    break;

                case ApplicationMenu.Profile:
                    navigationService.Navigate<UserProfileViewModel>();
                    break;

                case ApplicationMenu.Messages:
                    navigationService.Navigate<SmartHome.Core.ViewModels.Messages.MessagesViewModel>();
                    break;

                case ApplicationMenu.Actions:
                    navigationService.Navigate<ActionsViewModel>();
                    break;

                case ApplicationMenu.Events:
                    navigationService.Navigate<EventsViewModel>();
                    break;

                case ApplicationMenu.Places:
                    navigationService.Navigate<PlacesViewModel>();
                    break;

                case ApplicationMenu.Devices:
                    navigationService.Navigate<Devices.DevicesViewModel>();
                    break;
            }
        }
    }
}
