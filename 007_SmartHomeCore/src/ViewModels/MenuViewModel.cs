using System;
using System.Runtime.CompilerServices;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Camera.Abstractions;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Side menu view model: shows the signed-in email and routes menu picks, sending users who are
    /// not signed in to the login screen.
    /// </summary>
    public class MenuViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly ICameraService cameraService;

        #region Properties
        private string userEmail;
        public string UserEmail { get => userEmail; set => this.SetProperty(ref this.userEmail, value); }

        public bool IsLogin => tlsManager.IsLogin;

        public bool IsConnectedToCameraServer => cameraService.IsConnectedToServer;
        #endregion

        public MenuViewModel(ITlsManager tlsManager, ICameraService cameraService)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
        }

        /// <summary>
        /// The email is re-read on every resume, because login changes made while the menu was
        /// paused are not heard by the handler.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            UserEmail = tlsManager.LoginInfo?.Login;

            // Subscribing here and unsubscribing in OnPause keeps exactly one handler attached per
            // visible period; subscribing in the constructor as well would deliver updates twice.
            InitializeHandlers();
        }

        public override void OnPause()
        {
            base.OnPause();

            DeinitializeHandlers();
        }

        /// <summary>
        /// Non-generic entry point for callers that only hold a Type at runtime.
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

        private void OnLoginUpdated(object sender, string email)
        {
            UserEmail = email;
        }
        #endregion

        /// <summary>
        /// Exit is handled before the login check so the app can be left even when nobody is signed
        /// in.
        /// </summary>
        public void Navigate(ApplicationMenu menuItem)
        {
            switch (menuItem)
            {
                case ApplicationMenu.Exit:
                    Core.ExitFromApplication();
                    return;
            }

            // Every item other than Exit requires a session; a signed-out user is sent to login
            // whatever item was picked.
            if (!IsLogin)
            {
                Navigation.Navigate<Login.LoginViewModel>();
                return;
            }

            // Items with no case here (including Exit, already handled) do nothing.
            switch (menuItem)
            {
                case ApplicationMenu.Home:
                    Navigation.Navigate<HomeViewModel>();
                    break;

                case ApplicationMenu.Controllers:
                    Navigation.Navigate<Controllers.ControllersViewModel>();
                    break;

                case ApplicationMenu.Climate:
                    Navigation.Navigate<BoilersViewModel>();
                    break;

                case ApplicationMenu.Cameras:
                    Navigation.Navigate<CamerasViewModel>();
                    break;

                case ApplicationMenu.Sensors:
                    Navigation.Navigate<SensorsViewModel>();
                    break;

                case ApplicationMenu.RemoteControls:
                    Navigation.Navigate<RemoteControlsViewModel>();
                    break;

                case ApplicationMenu.Sockets:
                    Navigation.Navigate<SocketsViewModel>();
                    break;

                case ApplicationMenu.Taps:
                    Navigation.Navigate<TapsViewModel>();
                    break;

                case ApplicationMenu.Profile:
                    Navigation.Navigate<UserProfileViewModel>();
                    break;

                case ApplicationMenu.Messages:
                    Navigation.Navigate<SmartHome.Core.ViewModels.Messages.MessagesViewModel>();
                    break;

                case ApplicationMenu.Actions:
                    Navigation.Navigate<ActionsViewModel>();
                    break;

                case ApplicationMenu.Events:
                    Navigation.Navigate<EventsViewModel>();
                    break;

                case ApplicationMenu.Places:
                    Navigation.Navigate<PlacesViewModel>();
                    break;

                case ApplicationMenu.Devices:
                    Navigation.Navigate<Devices.DevicesViewModel>();
                    break;
            }
        }
    }
}
