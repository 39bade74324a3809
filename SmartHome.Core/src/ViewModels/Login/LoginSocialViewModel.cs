/*
 * A sign-in screen offering several social providers, where each provider command shows only a
 * notification naming that provider and Cancel closes the screen through the navigation service.
 * Each command is created on first access and then kept in its field, so every binding gets the
 * same instance.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Login
{
    public class LoginSocialViewModel : BaseViewModel
    {
        private IMvxCommand googleCommand;
        private IMvxCommand facebookCommand;
        private IMvxCommand vkCommand;
        private IMvxCommand odnoklasnikyCommand;
        private IMvxCommand cancelCommand;

        /// <summary>
        /// Built once through the null-coalescing assignment; later reads return the cached
        /// command.
        /// </summary>
        public IMvxCommand GoogleCommand
        {
            get { return googleCommand = googleCommand ?? new MvxCommand(OnGoogleLogin); }
        }

        public IMvxCommand FacebookCommand
        {
            get { return facebookCommand = facebookCommand ?? new MvxCommand(OnFacebookLogin); }
        }

        public IMvxCommand VkCommand
        {
            get { return vkCommand = vkCommand ?? new MvxCommand(OnVkLogin); }
        }

        public IMvxCommand OdnoklasnikyCommand
        {
            get { return odnoklasnikyCommand = odnoklasnikyCommand ?? new MvxCommand(OnOdnoklasnikyLogin); }
        }

        public IMvxCommand CancelCommand
        {
            get { return cancelCommand = cancelCommand ?? new MvxCommand(OnCancel); }
        }

        private void OnGoogleLogin()
        {
            applicationManager.ShowNotification("Google login...");
        }

        private void OnFacebookLogin()
        {
            applicationManager.ShowNotification("Facebook login...");
        }

        private void OnVkLogin()
        {
            applicationManager.ShowNotification("Vk login...");
        }

        private void OnOdnoklasnikyLogin()
        {
            applicationManager.ShowNotification("Odnoklasniky login...");
        }

        /// <summary>
        /// Closes only this view model, so navigation returns to whichever screen opened it.
        /// </summary>
        private void OnCancel()
        {
            navigationService.Close(this);
        }
    }
}
