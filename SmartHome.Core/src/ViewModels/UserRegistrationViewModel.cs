/*
 * Runs the user registration form. InitFromBundle creates an empty UserRegistrationModel for
 * binding. The register command checks connectivity first, then IsValid fills the three error
 * properties, and only a valid form is sent through ITlsManager. On success, the email and
 * password are stored in IDataContainer under LoginViewModel's keys and the login screen opens. On
 * failure, a notification is shown and the user stays on the form.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Login;

namespace SmartHome.Core.ViewModels
{
    public class UserRegistrationViewModel : BaseViewModel
    {
        #region Fields

        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;

        #endregion
        #region Properties

        private UserRegistrationModel model;
        private string emailError;
        private string passwordError;
        /// <summary>
        /// Backs ConfirmPasswordError.
        /// </summary>
        private string configmPasswordError;

        //===============================================

        public string EmailError
        {
            get { return emailError; }
            set { this.SetProperty(ref emailError, value); }
        }

        //===============================================

        public string PasswordError
        {
            get { return passwordError; }
            set { this.SetProperty(ref passwordError, value); }
        }

        //===============================================

        public string ConfirmPasswordError
        {
            get { return configmPasswordError; }
            set { this.SetProperty(ref configmPasswordError, value); }
        }

        //===============================================

        public UserRegistrationModel Model
        {
            get { return model; }
            set { this.SetProperty(ref model, value); }
        }

        #endregion
        #region Commands

        /// <summary>
        /// Created lazily and cached, so every binding gets the same command instance.
        /// </summary>
        private MvxCommand registrationCommand;
        public IMvxCommand RegistrationCommand => registrationCommand ?? 
            (registrationCommand = new MvxCommand(() => OnRegister()));

        //===============================================

        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

        #endregion
        #region Ctor

        public UserRegistrationViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
        }

        #endregion

        #region Base override

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Each init starts from a blank model, so earlier input and validation results are not
            // carried over.
            Model = new UserRegistrationModel();
        }

        #endregion
        #region Private

        /// <summary>
        /// The method is async void because MvxCommand takes a synchronous action. Without a
        /// network it only notifies the user and does not validate.
        /// </summary>
        private async void OnRegister()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            // An invalid form only shows field errors. InProgress is not touched and no request is
            // sent.
            if (IsValid())
            {
                InProgress = true;
                // InProgress is true while the registration request runs.
                if (await tlsManager.RegistrationUserAsync(model))
                {
                    // The credentials go into dataContainer under the keys LoginViewModel defines,
                    // and the app then navigates to the login screen.
                    dataContainer.AddValue(LoginViewModel.LOGIN_KEY, model.Email);
                    dataContainer.AddValue(LoginViewModel.PASSWORD_KEY, model.Password);
                    applicationManager.ShowNotification(TextSource.GetText("UserRegistrationSuccessString"));
                    ShowViewModel<LoginViewModel>();
                }
                else
                    applicationManager.ShowNotification(TextSource.GetText("UserRegistrationFailedString"));
                // Cleared after both the success and the failure outcome.
                InProgress = false;
            }
        }

        //===============================================

        bool IsValid()
        {
            // Errors are reset first, so a message from an earlier attempt disappears once its
            // field is fixed. All checks run, so several fields can show errors at once.
            var isValid = true;
            EmailError = string.Empty;
            PasswordError = string.Empty;
            ConfirmPasswordError = string.Empty;

            if(string.IsNullOrWhiteSpace(model.Email))
            {
                EmailError = TextSource.GetText("EmailEmptyString");
                isValid = false;
            }
            if(string.IsNullOrWhiteSpace(model.Password))
            {
                PasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }
            if(string.IsNullOrWhiteSpace(model.ConfirmPassword))
            {
                ConfirmPasswordError = TextSource.GetText("ConfirmPasswordEmptyString");
                isValid = false;
            }
            // This check runs last and can overwrite the empty-field message. For example,
            // Password "abc" with ConfirmPassword "" first sets ConfirmPasswordEmptyString and
            // then replaces it with PasswordsDoNotMatch.
            if (model.Password != model.ConfirmPassword)
            {
                ConfirmPasswordError = TextSource.GetText("PasswordsDoNotMatch");
                isValid = false;
            }
            return isValid;
        }

        #endregion
    }
}
