/*
 * Drives the login screen. On resume it builds a fresh LoginModel and fills it with the login and
 * password saved in the data container. The login command checks the network, validates both
 * fields, then awaits the TLS manager's login behind a progress dialog. A successful login writes
 * the entered credentials back under the same two keys and navigates to Home, so the next resume
 * shows them again. A false result or a LoginException only shows a notification. The other two
 * commands just open the registration and controller-config screens.
 */
using System;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Exceptions;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        #region Constants

        /// <summary>
        /// OnResume reads the saved credentials under these keys and a successful OnLogin writes
        /// them here. Values saved under old keys would no longer be read if these strings changed.
        /// </summary>
        public const string LOGIN_KEY = "LoginKey";
        public const string PASSWORD_KEY = "PasswordKey";

        #endregion
        #region Fields

        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;

        #endregion

        #region Properties

        private LoginModel model;
        private string loginError;
        private string passwordError;

        //===============================================

        public LoginModel Model
        {
            get { return model; }
            set { this.SetProperty(ref model, value); }
        }

        public string LoginError
        {
            get { return loginError; }
            set { this.SetProperty(ref loginError, value); }
        }

        public string PasswordError
        {
            get { return passwordError; }
            set { this.SetProperty(ref passwordError, value); }
        }

        #endregion
        #region Commands

        private MvxCommand loginCommand;
        /// <summary>
        /// The command is created on first access and cached, so every binding gets the same
        /// instance; the other two commands follow the same pattern.
        /// </summary>
        public IMvxCommand LoginCommand => loginCommand ?? (loginCommand = new MvxCommand(() => OnLogin()));

        //===============================================

        private MvxCommand registrationCommand;
        public IMvxCommand RegistrationCommand => registrationCommand ?? (registrationCommand = 
            new MvxCommand(() => ShowViewModel(typeof(UserRegistrationViewModel))));

        //===============================================

        private MvxCommand configCommand;
        public IMvxCommand ConfigCommand => configCommand ?? (configCommand = 
            new MvxCommand(() => ShowViewModel(typeof(ControllerConfigViewModel))));

        #endregion
        #region Ctor

        public LoginViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
        }

        #endregion
        #region Base override

        public override void OnResume()
        {
            base.OnResume();
            // A new model on each resume discards anything typed before the screen was left. Model
            // has to be set before OnLogin runs, because IsValid and the login call read model
            // without a null check.
            Model = new LoginModel();
            Model.Login = dataContainer.GetValue(LOGIN_KEY);
            Model.Password = dataContainer.GetValue(PASSWORD_KEY);
        }

        #endregion
        #region Private

        /// <summary>
        /// This is async void so it fits the MvxCommand action. The command returns at the first
        /// await, before the login has finished.
        /// </summary>
        private async void OnLogin()
        {
            // The network is checked before validation, so an offline user sees only the network
            // notice and no field errors.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            if (IsValid())
            {
                var dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
                // isLogin stays false when LoginException is thrown. That sends the thrown case to
                // the same notification as a false result.
                var isLogin = false;
                try
                {
                    isLogin = await tlsManager.LoginAsync(model);
                }
                catch (LoginException)
                {
                    // A rejected login is shown as one that failed.
                }

                if (isLogin)
                {
                    // Credentials are saved only after the server accepts them, so a rejected pair
                    // never replaces the stored one.
                    dataContainer.AddValue(LOGIN_KEY, model.Login);
                    dataContainer.AddValue(PASSWORD_KEY, model.Password);
                    ShowViewModel<HomeViewModel>();
                }
                else
                    applicationManager.ShowNotification(TextSource.GetText("CanNotLoginString"));
                // The dialog is closed on both the success and the failure branch, after
                // navigation or the notification has been requested.
                dialogProgress.Close();
            }
        }

        //===============================================

        bool IsValid()
        {
            var isValid = true;
            // Both errors are cleared first and both fields are checked without stopping at the
            // first failure, so every empty field is flagged at once. For example, login "  " and
            // an empty password set both messages and return false.
            LoginError = string.Empty;
            PasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(model.Login))
            {
                LoginError = TextSource.GetText("LoginEmptyString");
                isValid = false;
            }
            if (string.IsNullOrWhiteSpace(model.Password))
            {
                PasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }
            return isValid;
        }

        #endregion
    }
}
