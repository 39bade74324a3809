/*
 * Main shell screen: it shows the offline state and app version, and it guards against an online
 * session with no login. On resume it connects the message service with the stored login and
 * subscribes to online and login changes. On pause it disconnects and unsubscribes.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Logging;
using SmartHome.Core.Abstractions;
using SmartHome.Core.ViewModels.Login;

namespace SmartHome.Core.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IMqttService mqttService;
        private IMvxCommand refreshInternetCommand;

        #region properties

        public string AppVersion => applicationManager.AppVersion;

        #endregion

        #region commands

        public IMvxCommand RefreshInternetCommand => refreshInternetCommand ??
            (refreshInternetCommand = new MvxCommand(OnRefreshInternet));

        #endregion

        public MainViewModel(ITlsManager tlsManager, IMqttService mqttService)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.mqttService = mqttService ?? throw new ArgumentNullException(nameof(mqttService));
        }

        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            logger.Trace($"[MainViewModel][InitFromBundle] Start...");

            base.InitFromBundle(parameters);

            // IsOffline is set before the login check, so the offline state shows even when the
            // screen then leaves for login.
            IsOffline = !tlsManager.IsOnline;

            // An online session with no login info opens the login screen and closes this one.
            if (tlsManager.IsOnline && tlsManager.LoginInfo == null)
            {
                logger.Trace($"[MainViewModel][InitFromBundle] can't login.");

                applicationManager.ShowNotification(TextSource.GetText("CanNotLoginString"));
                await navigationService.Navigate<LoginViewModel>();
                Close(this);
            }
        }

        public void ShowMenu()
        {
            navigationService.Navigate<MenuViewModel>();
        }

        public override void OnPause()
        {
            base.OnPause();

            // The disconnect is started but not awaited.
            mqttService.DisconnectAsync();

            // Matches the subscriptions added in OnResume, so repeated resume/pause cycles never
            // attach a handler twice.
            tlsManager.OnlineUpdated -= OnOnlineUpdated;
            tlsManager.LoginUpdated -= OnLoginUpdated;
        }

        public override async void OnResume()
        {
            base.OnResume();

            try
            {
                // Any exception is swallowed, including one from missing LoginInfo, so the event
                // subscriptions below are always added.
                await mqttService.ConnectAsync(tlsManager.LoginInfo.Login, tlsManager.LoginInfo.Password, string.Empty);
            }
            catch
            {
            }

            tlsManager.OnlineUpdated += OnOnlineUpdated;
            tlsManager.LoginUpdated += OnLoginUpdated;
        }

        private void OnLoginUpdated(object sender, string loginName)
        {
            // An empty or null login name means the user signed out, so the main screen closes.
            if (string.IsNullOrEmpty(loginName))
            {
                Close(this);
            }
        }

        /// <summary>
        /// Обновление статуса подключения к TLS сервису
        /// </summary>
        private void OnOnlineUpdated(object sender, bool isOnline)
        {
            IsOffline = !isOnline;
        }

        private async void OnRefreshInternet()
        {
			// IsOnline is read only after this call finishes.
			await tlsManager.GetApiVersionAsync();

			// The assignment sets IsOffline and also tests it; the notice appears only when still
			// offline.
			if (IsOffline = !tlsManager.IsOnline)
			{
				applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
			}
		}
    }
}
