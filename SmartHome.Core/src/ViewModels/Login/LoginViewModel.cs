/*
 * Handles the email-and-password sign-in screen: Prepare fills the form from stored values,
 * LoginCommand checks network and input, then calls the TLS manager behind a progress dialog. A
 * successful login stores the credentials, moves to the home screen and closes this one.
 * Server-reported wrong password or email is shown in the matching error property, and other
 * failures end in a generic notification. OnPause and OnResume together detect a language change
 * and rebuild the screen, and Back exits the whole application.
 */
using System;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Exceptions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Common;
using System.Runtime.CompilerServices;

namespace SmartHome.Core.ViewModels.Login
{
    public class LoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Keys under which the last successful login and password are written in OnLogin and read
        /// back in Prepare.
        /// </summary>
        public const string LOGIN_KEY = "LoginKey";
        public const string PASSWORD_KEY = "PasswordKey";        

        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;

        private LoginModel model;
        /// <summary>
        /// Language name saved when the screen pauses; empty until the first OnResume fills it.
        /// </summary>
        private string languageCode;
        private string emailError;
        private string passwordError;
        private IMvxCommand loginCommand;
        private IMvxCommand socialCommand;
        private IMvxCommand resetPasswordCommand;
        private IMvxCommand signUpCommand;

        public LoginModel Model
        {
            get { return model; }
            set { SetProperty(ref model, value); }
        }

        public string EmailError
        {
            get { return emailError; }
            set { SetProperty(ref emailError, value); }
        }

        public string PasswordError
        {
            get { return passwordError; }
            set { SetProperty(ref passwordError, value); }
        }

        public IMvxCommand LoginCommand
        {
            get { return loginCommand = loginCommand ?? new MvxCommand(OnLogin); }
        }

        public IMvxCommand SocialCommand
        {
            get { return socialCommand = socialCommand ?? new MvxCommand(OnSocial); }
        }

        public IMvxCommand ResetPasswordCommand
        {
            get { return resetPasswordCommand = resetPasswordCommand ?? new MvxCommand(OnResetPassword); }
        }

        public IMvxCommand SignUpCommand
        {
            get { return signUpCommand = signUpCommand ?? new MvxCommand(OnSignUp); }
        }

        public LoginViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));            
        }

        /// <summary>
        /// On the first resume the current language is only recorded; on later ones a different
        /// language means the screen is closed and a fresh LoginViewModel opened, so every text is
        /// fetched again in the new language.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();                        

            if (string.IsNullOrWhiteSpace(languageCode))
            {
                languageCode = textProvider.CurrentLanguage.Name;
            }
            else
            {
                if (languageCode != textProvider.CurrentLanguage.Name)
                {
                    // Closing before navigating keeps a single login screen on the stack instead
                    // of stacking a new one over the old.
                    navigationService.Close(this);
                    navigationService.Navigate<LoginViewModel>();
                }
            }            
        }

        public override void OnPause()
        {
            base.OnPause();
            languageCode = textProvider.CurrentLanguage.Name;
        }

        /// <summary>
        /// Model is built before it is filled, so the two GetValue results land on the instance
        /// already handed to the bindings.
        /// </summary>
        public override void Prepare()
        {
            base.Prepare();

            Model = new LoginModel();
            model.Login = dataContainer.GetValue(LOGIN_KEY);
            model.Password = dataContainer.GetValue(PASSWORD_KEY);
        }

        /// <summary>
        /// Marking the back press handled stops the default back navigation, because the
        /// application exits instead.
        /// </summary>
        public override void OnBackPressed(BackHandler backHandler)
        {
            backHandler.IsHandle = true;
            applicationManager.ExitFromApplication();
        }

        /// <summary>
        /// Runs in order: network check, field validation, server login behind a progress dialog,
        /// then either saving and leaving or a notification. Returns early with no request when
        /// offline or when IsValid fails.
        /// </summary>
        private async void OnLogin()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

            if (IsValid())
            {
                var dialog = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

                // Stays false if LoginAsync throws a LoginException of another type, which leads
                // to the generic CanNotLoginString notification below.
                var result = false;
                try
                {
                    result = await tlsManager.LoginAsync(model);
                }
                catch (LoginException le)
                {
                    var isShowed = false;                    
                    if (le.ExceptionType == ServerExceptionType.WrongPassword)
                    {
                        isShowed = true;
                        PasswordError = TextSource.GetText("LoginWrongPasswordString");
                        applicationManager.ShowNotification(PasswordError);                        
                    }
                    else if (le.ExceptionType == ServerExceptionType.WrongEmail)
                    {
                        isShowed = true;
                        EmailError = TextSource.GetText("WrongEmailString");
                        applicationManager.ShowNotification(EmailError);
                    }

                    // Returning inside the catch still runs the finally block, so the progress
                    // dialog closes on every exit path.
                    if (isShowed)
                    {
                        return;
                    }
                }
                finally
                {
                    dialog.Close();
                }

                if (result)
                {
                    dataContainer.AddValue(LOGIN_KEY, model.Login);
                    dataContainer.AddValue(PASSWORD_KEY, model.Password);

                    // Navigation is awaited before this screen is closed, so the home screen is
                    // open before login leaves the stack.
                    await navigationService.Navigate<HomeViewModel>();
                    Close(this);
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotLoginString"));                    
                }
            }            
        }

        private void OnSocial()
        {
            navigationService.Navigate<LoginSocialViewModel>();
        }

        private void OnResetPassword()
        {
            navigationService.Navigate<ResetPasswordViewModel>();
        }

        private void OnSignUp()
        {
            navigationService.Navigate<SignUpViewModel>();
        }

        /// <summary>
        /// Resets both errors first so messages from an earlier attempt vanish, then checks both
        /// fields without stopping at the first, letting the form show an empty login and an empty
        /// password together.
        /// </summary>
        private bool IsValid()
        {
            var isValid = true;
            EmailError = string.Empty;
            PasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(model.Login))
            {
                EmailError = TextSource.GetText("EmailEmptyString");
                isValid = false;
            }

            if (string.IsNullOrWhiteSpace(model.Password))
            {
                PasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }

            return isValid;
        }
    }
}
