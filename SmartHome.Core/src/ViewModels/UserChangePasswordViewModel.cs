using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using System;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Checks the old, new and confirm passwords, then sends the change to the server.
    /// </summary>
    public class UserChangePasswordViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;
        private readonly IDataContainer dataContainer;

        private string oldPassword;
        private string newPassword;
        private string configmPassword;
        private string oldPasswordError;
        private string newPasswordError;
        private string configmPasswordError;

        private IMvxCommand saveCommand;

        public string OldPasswordError
        {
            get => this.oldPasswordError;
            set => SetProperty(ref this.oldPasswordError, value);
        }

        public string NewPasswordError
        {
            get => this.newPasswordError;
            set => SetProperty(ref this.newPasswordError, value);
        }

        public string ConfirmPasswordError
        {
            get => this.configmPasswordError;
            set => SetProperty(ref this.configmPasswordError, value);
        }
                
        public string OldPassword
        {
            get => this.oldPassword;
            set => SetProperty(ref this.oldPassword, value);
        }

        public string NewPassword
        {
            get => this.newPassword;
            set => SetProperty(ref this.newPassword, value);
        }

        public string ConfirmPassword
        {
            get => this.configmPassword;
            set => SetProperty(ref this.configmPassword, value);
        }
        
        public IMvxCommand SaveCommand => this.saveCommand ?? (
            this.saveCommand = new MvxCommand(() => OnSave()));

        public UserChangePasswordViewModel(ITlsManager tlsManager, IDataContainer dataContainer)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataContainer = dataContainer ?? throw new ArgumentNullException(nameof(dataContainer));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Starting at empty rather than null lets the match check treat two untouched fields
            // as equal.
            this.newPassword = string.Empty;
            this.configmPassword = string.Empty;
        }

        private async void OnSave()
        {
            if (IsValid())
            {
                await this.tlsManager.UpdateUserPasswordAsync(this.oldPassword, this.newPassword);
            }
        }

        private bool IsValid()
        {
            bool result = true;
            this.OldPasswordError = string.Empty;
            this.NewPasswordError = string.Empty;
            this.ConfirmPasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(OldPassword))
            {
                this.OldPasswordError = this.TextSource.GetText("PasswordEmptyString");
                result = false;
            }

            if (string.IsNullOrWhiteSpace(NewPassword))
            {
                this.NewPasswordError = this.TextSource.GetText("PasswordEmptyString");
                result = false;
            }

            if (string.IsNullOrWhiteSpace(ConfirmPassword))
            {
                this.ConfirmPasswordError = this.TextSource.GetText("ConfirmPasswordEmptyString");
                result = false;
            }

            // Runs after the empty check, so a mismatch replaces the confirm-empty message. The
            // comparison is ordinal and case-sensitive.
            if (this.NewPassword != this.ConfirmPassword)
            {
                this.ConfirmPasswordError = this.TextSource.GetText("PasswordsDoNotMatch");
                result = false;
            }
            
            return result;
        }
    }
}
