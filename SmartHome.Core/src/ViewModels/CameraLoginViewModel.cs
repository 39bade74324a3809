/*
 * Signs in to the camera server with a login and password and remembers the last successful pair.
 * Saved values are loaded into the model when the page is initialised. OnLogin checks connectivity
 * first, then validates the fields, then awaits the server. Only a successful login stores the
 * credentials and opens the camera list. A rejection shows a wrong-password message, an exception
 * shows a cannot-login message, and the busy flag is cleared in every case.
 */
using System;

using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.ViewModels;
using SmartHome.Core.Models;

using SmartHome.Core.Abstractions;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;

namespace SmartHome.Core.ViewModels
{
    public class CameraLoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Storage keys in dataContainer for the credentials of the last successful login.
        /// </summary>
        private const string LOGIN_CAMERA_KEY = "LoginCameraKey";
        private const string PASSWORD_CAMERA_KEY = "PasswordCameraKey";

        private readonly ICameraService cameraService;
        private readonly IDataContainer dataContainer;
        private LoginModel model;
        private MvxCommand loginCommand;
        private string loginError;
        private string passwordError;

        #region Properties
        public LoginModel Model
        {
            get => model;
            set => SetProperty(ref model, value);
        }

        public IMvxCommand LoginCommand
        {
            get => loginCommand ?? (loginCommand = new MvxCommand(() => OnLogin()));
        }

        public string LoginError
        {
            get => loginError;
            set => SetProperty(ref loginError, value);
        }

        public string PasswordError
        {
            get => passwordError;
            set => SetProperty(ref passwordError, value);
        }
        #endregion

        public CameraLoginViewModel(ICameraService cameraService,IDataContainer dataContainer)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
        }

        /// <summary>
        /// Creates a new model on each initialisation and pre-fills it from storage, so the fields
        /// start with the last accepted credentials.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            Model = new LoginModel();
            model.Login = dataContainer.GetValue(LOGIN_CAMERA_KEY);
            model.Password = dataContainer.GetValue(PASSWORD_CAMERA_KEY);
        }

        /// <summary>
        /// The connectivity check comes before validation, so when offline only the notification
        /// appears and the field errors are left unchanged.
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
                try
                {
                    InProgress = true;
                    if (await cameraService.ConnectToServerAsync(new ServerLoginModel(model.Login, model.Password)))
                    {
                        // The values are written only after the server accepts them, so a failed
                        // attempt never replaces the last working pair.
                        dataContainer.AddValue(LOGIN_CAMERA_KEY, model.Login);
                        dataContainer.AddValue(PASSWORD_CAMERA_KEY, model.Password);
                        ShowViewModel<CamerasViewModel>();
                    }
                    else
                    {
                        PasswordError = TextSource.GetText("PasswordWrongString");
                    }
                }
                catch
                {
                    PasswordError = TextSource.GetText("CanNotLoginString");
                }
                finally
                {
                    InProgress = false;
                }
            }
        }

        /// <summary>
        /// Resets both error texts, then sets one for each blank field, so both can show together;
        /// whitespace-only input is treated as blank.
        /// </summary>
        private Boolean IsValid()
        {
           var isValid = true;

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

    }
}
