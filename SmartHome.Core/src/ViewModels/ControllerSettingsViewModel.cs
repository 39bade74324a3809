/*
 * Edits a controller's SMS phone number and PIN. The ControllerModel passed in on navigation is
 * kept in Initialize and copied into Phone and SmsPin on resume. The values are validated, written
 * back to that model, and saved through tlsManager. A successful save hides the keyboard and
 * closes the view; a failed one shows a notification and keeps it open. A second command opens the
 * allowed-phones view with no bundle.
 */
using System;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Helpers;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class ControllerSettingsViewModel : BaseViewModel<ControllerModel>
    {
        
        /// <summary>
        /// A stored value equal to this counts as not set, so that field is not filled in from the
        /// model.
        /// </summary>
        private const string NULL_STRING = "0";

        private readonly ITlsManager tlsManager;
        private ControllerModel controller;
        private string phone;
        private string smsPin;
        private string phoneError;
        private string smsPinError;
        private IMvxCommand allowedPhonesCommand;
        private IMvxCommand saveSettingsCommand;
        
        public string Phone
        {
            get { return phone; }
            set { SetProperty(ref phone, value); }
        }

        public string SmsPin
        {
            get { return smsPin; }
            set { SetProperty(ref smsPin, value); }
        }

        public string PhoneError 
        {
            get => phoneError; 
            set => SetProperty(ref phoneError, value);
        }

        public string SmsPinError 
        {
            get => smsPinError;
            set => SetProperty(ref smsPinError, value);
        }
        
        public IMvxCommand AllowedPhonesCommand
        {
            get => allowedPhonesCommand ?? (allowedPhonesCommand = new MvxCommand(OnAllowedPhones));
        }
        
        public IMvxCommand SaveSettingsCommand
        {
            get => saveSettingsCommand ?? (saveSettingsCommand = new MvxCommand(OnSaveSettings));
        }

        public ControllerSettingsViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }

        /// <summary>
        /// This must run before OnResume, which reads controller.Phone and controller.SmsPin.
        /// </summary>
        public override System.Threading.Tasks.Task Initialize()
        {
            controller = this.parameter;
            return base.Initialize();
        }

        public override void OnResume()
        {
            base.OnResume();

            if (!controller.Phone.Equals(NULL_STRING))
            {
                Phone = controller.Phone;
            }

            if (!controller.SmsPin.Equals(NULL_STRING))
            {
                SmsPin = controller.SmsPin;
            }
        }
        
        private void OnAllowedPhones()
        {
            IMvxBundle bundle = null;
            navigationService.Navigate<ControllerSettingsAllowedPhonesViewModel>(bundle);
        }

        /// <summary>
        /// parameter is the same object as controller, and it is updated before the await, so the
        /// model keeps the new values even when the save returns false.
        /// </summary>
        private async void OnSaveSettings()
        {
            if (IsValid())
            {
                parameter.Phone = phone;
                parameter.SmsPin = smsPin;

                if (await tlsManager.SaveControllerSmsParamsAsync(parameter))
                {
                    applicationManager.ShowNotification(TextSource.GetText("SettingsSavedString"));
                    applicationManager.HideVirtualKeyboard();
                    base.Close(this);
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("CanNotSaveSettingsString"));
                }
            }
        }

        /// <summary>
        /// Both fields are checked without stopping early, so both errors can show at once; the old
        /// messages are cleared first.
        /// </summary>
        private bool IsValid()
        {
            bool result = true;

            this.PhoneError = string.Empty;
            this.SmsPinError = string.Empty;

            if (string.IsNullOrWhiteSpace(this.Phone))
            {
                this.PhoneError = TextSource.GetText("PhoneEmptyString");
                result = false;
            }

            if (string.IsNullOrWhiteSpace(this.SmsPin))
            {
                this.SmsPinError = TextSource.GetText("PinEmptyString");
                result = false;
            }

            return result;
        }
    }
}
