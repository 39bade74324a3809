/*
 * Requests a password reset for an entered email: the command checks only that the address is not
 * blank, asks the TLS manager to reset it, and on success notifies the user to check their mail
 * and closes. A failed request leaves the screen open with a notification, so the user can retry
 * without retyping.
 */
using System;
using SmartHome.Core.Abstractions;
using System.Runtime.CompilerServices;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Login
{
    public class ResetPasswordViewModel : BaseViewModel
    {
        private ITlsManager tlsManager;
        private string email;
        private string emailError;
        private IMvxCommand resetPasswordCommand;

        public string Email
        {
            get { return email; }
            set { SetProperty(ref email, value); }
        }

        public string EmailError
        {
            get { return emailError; }
            set { SetProperty(ref emailError, value); }
        }

        public IMvxCommand ResetPasswordCommand
        {
            get { return resetPasswordCommand = resetPasswordCommand ?? new MvxCommand(OnResetPassword); }
        }

        public ResetPasswordViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }

        /// <summary>
        /// Adds nothing beyond the base class; no bundle values are read here.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
        }

        /// <summary>
        /// Blank input only sets EmailError and sends no request.
        /// </summary>
        private async void OnResetPassword()
        {
            if (IsValid())
            {
                var isSuccess = await tlsManager.ResetPassword(email);
                if (isSuccess)
                {
                    applicationManager.ShowNotification(TextSource.GetText("CheckYourEmailString"));
                    Close(this);
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotResetPasswordString"));
                }
            }
        }

        /// <summary>
        /// Only emptiness and whitespace are rejected, so any non-blank text is sent to the server
        /// as is.
        /// </summary>
        private bool IsValid()
        {
            var isValid = true;
            EmailError = string.Empty;            

            if (string.IsNullOrWhiteSpace(email))
            {
                EmailError = TextSource.GetText("EmailEmptyString");
                isValid = false;
            }

            return isValid;
        }
    }
}
