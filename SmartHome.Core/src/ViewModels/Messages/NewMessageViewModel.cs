/*
 * Composes a new message thread from a theme and a body. Both fields start empty when the screen
 * is created, the create command validates them, and only valid input is sent to the TLS manager.
 * A successful create closes the screen; a failed one shows a notification and leaves the typed
 * text in place for another try.
 */
using System;
using SmartHome.Core.Abstractions;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Messages
{
    public class NewMessageViewModel : BaseViewModel
    {
        private readonly ITlsManager tlsManager;

        private string theme;
        private string message;
        private IMvxCommand createMessageCommand;
        private string themeError;
        private string messageError;

        public string Theme
        {
            get { return theme; }
            set { SetProperty(ref theme, value); }
        }

        public string Message
        {
            get { return message; }
            set { SetProperty(ref message, value); }
        }

        public IMvxCommand CreateMessageCommand
        {
            get { return createMessageCommand = createMessageCommand ?? new MvxCommand(OnCreateMessage); }
        }

        public string ThemeError
        {
            get { return themeError; }
            set { SetProperty(ref themeError, value); }
        }

        public string MessageError
        {
            get { return messageError; }
            set { SetProperty(ref messageError, value); }
        }

        public NewMessageViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }

        /// <summary>
        /// Sets the backing fields rather than the properties, so these empty starting values raise
        /// no change notification.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            theme = string.Empty;
            message = string.Empty;
        }

        /// <summary>
        /// Invalid input never reaches the server; IsValid has already put the reasons in
        /// ThemeError and MessageError.
        /// </summary>
        private async void OnCreateMessage()
        {
            if (IsValid())
            {
                if (await tlsManager.CreateMessageAsync(theme, message))
                {
                    Close(this);
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotCreateMessageString"));
                }
            }
        }

        /// <summary>
        /// Both errors are cleared first and each field is checked separately, so a blank theme and
        /// a blank body are reported together. Text made only of spaces counts as empty.
        /// </summary>
        private bool IsValid()
        {
            var isValid = true;
            ThemeError = string.Empty;
            MessageError = string.Empty;

            if (string.IsNullOrWhiteSpace(theme))
            {
                ThemeError = TextSource.GetText("ThemeEmptyString");
                isValid = false;
            }

            if (string.IsNullOrWhiteSpace(message))
            {
                MessageError = TextSource.GetText("MessageEmptyString");
                isValid = false;
            }

            return isValid;
        }
    }
}
