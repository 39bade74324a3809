using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Login;
using System;
using System.Collections.Generic;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Loads the profile, saves edits, opens the email and password screens and logs out after a
    /// yes answer.
    /// </summary>
    public class UserProfileViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;

        private UserProfileModel userProfile;
        private IEnumerable<SexTypeModel> sexList;
        private string userNameError;
        private string emailError;
        private string phoneError;

        private IMvxCommand changePasswordCommand;
        private IMvxCommand changeEmailCommand;
        private IMvxCommand saveCommand;
        private IMvxCommand logoutCommand;

        public string UserNameError
        {
            get => this.userNameError;
            set => SetProperty(ref this.userNameError, value);
        }

        public string EmailError
        {
            get => this.emailError;
            set => SetProperty(ref this.emailError, value);
        }

        public string PhoneError
        {
            get => this.phoneError;
            set => SetProperty(ref this.phoneError, value);
        }

        public UserProfileModel UserProfile
        {
            get => this.userProfile;
            set => SetProperty(ref this.userProfile, value);
        }

        public string AppVersion => applicationManager.AppVersion;

        public IEnumerable<SexTypeModel> SexList
        {
            get => this.sexList;
            set => SetProperty(ref this.sexList, value);
        }

        public IMvxCommand SaveCommand => this.saveCommand ?? (
            this.saveCommand = new MvxCommand(() => OnSave()));

        public IMvxCommand ChangePasswordCommand => this.changePasswordCommand ?? (
            this.changePasswordCommand = new MvxCommand(() => OnChangePassword()));

        public IMvxCommand ChangeEmailCommand => this.changeEmailCommand ?? (
            this.changeEmailCommand = new MvxCommand(() => OnChangeEmail()));

        public IMvxCommand LogoutCommand => this.logoutCommand ?? (
            this.logoutCommand = new MvxCommand(OnLogout));

        public UserProfileViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));

            // The sex list is built once, here in the constructor.
            this.sexList = SexTypeModel.GenerateModelList();
        }

        protected override async void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // async void: the view can bind before the profile arrives, and any exception here
            // goes unobserved.
            this.UserProfile = await this.tlsManager.GetUserProfileAsync();
            // With no profile the screen shows a notification and closes, because Save and
            // ChangeEmail read its fields.
            if(this.userProfile == null)
            {
                applicationManager.ShowNotification(this.TextSource.GetText("CanNotGetUserProfileString"));
                this.Close(this);
            }
        }

        private async void OnSave()
        {
            if (IsValid())
            {
                // The returned task is awaited, so the success message is shown only when the
                // server returns the updated profile.
                bool saved;
                try
                {
                    saved = await this.tlsManager.UpdateUserInfoAsync(this.userProfile) != null;
                }
                catch (Exception)
                {
                    saved = false;
                }

                if(saved)
                {
                    applicationManager.ShowNotification(this.TextSource.GetText("UserProfileSavedString"));
                }
                else
                {
                    applicationManager.ShowNotification(this.TextSource.GetText("CanNotSaveUserProfileString"));
                }
            }
        }

        private void OnLogout()
        {
            var message = this.TextSource.GetText("DoYouWantLogoutSting");

            this.applicationManager.DialogManager.ShowYesNoMessage(message, async (result) =>
            {
                if(result == DialogResult.Yes)
                {
                    await this.tlsManager.LogoutAsync();
                    // Only the password is cleared; the login stays stored, and the splash screen
                    // needs both to sign in on its own.
                    this.dataContainer.AddValue(LoginViewModel.PASSWORD_KEY, string.Empty);

                    // The login screen is opened before this one closes.
                    await this.navigationService.Navigate<LoginViewModel>();
                    this.Close(this);
                }
            });
        }

        private void OnChangePassword()
        {
            this.navigationService.Navigate<UserChangePasswordViewModel>();
        }

        private void OnChangeEmail()
        {
            // The current email is passed as the parameter of the email screen.
            this.navigationService.Navigate<UserChangeEmailViewModel, string>(this.userProfile.Email);
        }

        /// <summary>
        /// Email is not checked here; it is changed on its own screen.
        /// </summary>
        private bool IsValid()
        {
            bool result = true;
            this.UserNameError = string.Empty;
            this.EmailError = string.Empty;
            this.PhoneError = string.Empty;

            if (string.IsNullOrWhiteSpace(this.userProfile.UserName))
            {
                this.UserNameError = this.TextSource.GetText("UserNameEmptyString");
                result = false;
            }

            if (string.IsNullOrWhiteSpace(this.userProfile.Phone))
            {
                this.PhoneError = this.TextSource.GetText("PhoneEmptyString");
                result = false;
            }

            return result;
        }
    }
}
