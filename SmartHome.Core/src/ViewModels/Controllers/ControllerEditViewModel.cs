/*
 * Edits one controller's details and saves them through tlsManager when the Done menu item is
 * chosen. Initialize takes the controller from the navigation parameter. On Done, IsValid checks
 * the host name, SMS PIN and phone, setting an error text per field, and only a valid controller
 * is sent. A successful save shows a notice and closes the view. A failed save shows a notice and
 * keeps the view open for another try.
 */
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Controllers
{
    public class ControllerEditViewModel : BaseViewModel<ControllerModel>
    {
        #region Fields

        readonly ITlsManager tlsManager;
        readonly IDataProvider dataProvider;

        ControllerModel controller;
        string hostNameError;
        string mobilePhoneError;
        string pinError;
        IMvxCommand saveCommand, removeCommand;

        #endregion

        #region System

        public ControllerEditViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new System.ArgumentNullException(nameof(dataProvider));
        }

        public override Task Initialize()
        {
            logger.Debug("[ControllerEditViewModel][Initialize] Start...");

            Controller = parameter;

            return base.Initialize();
        }

        public override async void OnMenuItemSelected(MenuItem menuItem)
        {
            base.OnMenuItemSelected(menuItem);

            if (menuItem == MenuItem.Done)
            {
                // Nothing is sent while any field fails validation. The error properties then tell
                // the view which fields to mark.
                if (IsValid())
                {
                    if (await tlsManager.SaveControllerInfoAsync(controller))
                    {
                        applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.ControllerInfoSavedString)));
                        Close(this);
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.CanNotSaveInfoString)));
                    }
                }
            }
        }

        public override void OnBackPressed(BackHandler backHandler)
        {
            base.OnBackPressed(backHandler);
        }

        #endregion

        #region Public properties

        public ControllerModel Controller
        {
            get => controller;
            set => SetProperty(ref controller, value);
        }

        public string HostNameError
        {
            get => hostNameError;
            set => SetProperty(ref hostNameError, value);
        }

        public string MobilePhoneError
        {
            get => mobilePhoneError;
            set => SetProperty(ref mobilePhoneError, value);
        }
        public string PinError
        {
            get => pinError;
            set => SetProperty(ref pinError, value);
        }

        #endregion

        #region Commands

        public IMvxCommand SaveCommand => saveCommand ?? (saveCommand = new MvxCommand(OnSaveController));
        public IMvxCommand RemoveCommand => removeCommand ?? (removeCommand = new MvxCommand(OnRemoveController));

        #endregion

        #region Help methods

        void OnSaveController()
        {

        }

        void OnRemoveController()
        {

        }

        /// <summary>
        /// Returns true only when every check passes. Error texts are cleared first, so a field
        /// fixed since the last try loses its old message.
        /// </summary>
        bool IsValid()
        {
            var isValid = true;

            HostNameError = string.Empty;
            MobilePhoneError = string.Empty;
            PinError = string.Empty;

            // The host name is the only required field. The PIN and phone are checked only when
            // they are filled in.
            if (string.IsNullOrEmpty(controller.HostName))
            {
                HostNameError = TextSource.GetText(nameof(Strings.NameEmptyString));
                isValid = false;
            }

            if (!string.IsNullOrEmpty(controller.SmsPin))
            {
                // Both PIN checks run, so a value that fails both ends with the digits message.
                // For example, "12a" has length 3 and does not parse, giving PinCanBeDigits, while
                // "1234" passes both.
                if (controller.SmsPin.Length != 4)
                {
                    PinError = TextSource.GetText(nameof(Strings.PinWrongLengthString));
                    isValid = false;
                }
                ulong num;
                if (!ulong.TryParse(controller.SmsPin, out num))
                {
                    PinError = TextSource.GetText(nameof(Strings.PinCanBeDigitsString));
                    isValid = false;
                }
            }
            if (!string.IsNullOrEmpty(controller.Phone))
            {
                // TrimStart removes every leading plus sign, then exactly 12 characters must
                // remain and parse as an unsigned number. For example, "+123456789012" passes,
                // while "+12345" fails on length.
                var phoneNumber = controller.Phone.TrimStart('+');
                bool isPhoneNumber = ulong.TryParse(phoneNumber, out var _);

                if (phoneNumber.Length != 12 || !isPhoneNumber)
                {
                    MobilePhoneError = TextSource.GetText(nameof(Strings.PhoneWrongFormatString));
                    isValid = false;
                }
            }

            return isValid;
        }
        #endregion
    }
}
