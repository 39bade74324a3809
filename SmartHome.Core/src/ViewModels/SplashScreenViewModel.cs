using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Exceptions;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Login;
using System;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Tries a silent login with stored credentials and then picks the first real screen.
    /// </summary>
    public class SplashScreenViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;
        private bool canLogin;

        public SplashScreenViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
        }

        public async override Task Initialize()
        {
            await base.Initialize();

            var loginModel = new LoginModel()
            {
                Login = this.dataContainer.GetValue(LoginViewModel.LOGIN_KEY),
                Password = this.dataContainer.GetValue(LoginViewModel.PASSWORD_KEY),
            };

            // Both stored values must hold text; otherwise the login screen is shown.
            if (!string.IsNullOrWhiteSpace(loginModel.Login) && !string.IsNullOrWhiteSpace(loginModel.Password))
            {
                this.canLogin = true;

                try
                {
                    await tlsManager.LoginAsync(loginModel);
                }
                catch(LoginException)
                {
                    this.canLogin = false;
                }
            }
        }

        /// <summary>
        /// Reads canLogin, so it must run after Initialize has finished.
        /// </summary>
        public void NavigateToMainView()
        {
            if(this.canLogin)
            {
                navigationService.Navigate<HomeViewModel>();
            }
            else
            {
                navigationService.Navigate<LoginViewModel>();
            }
        }
    }
}
