/*
 * Edits the device passed in as the navigation parameter and saves it through tlsManager.
 * Initialize copies the parameter into the device field. SaveCommand checks that the name is not
 * blank before calling UpdateDeviceAsync, then shows a result notification and closes the view
 * only on success.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class DeviceUpdateViewModel : BaseViewModel<DeviceModel>
    {
        private readonly ITlsManager tlsManager;

        private DeviceModel device;
        private String nameError;

        private IMvxCommand saveCommand;

        public DeviceModel Device
        {
            get { return device; }
            set { SetProperty(ref device, value); }
        }

        public String NameError
        {
            get { return nameError; }
            set { SetProperty(ref nameError, value); }
        }

        public IMvxCommand SaveCommand => saveCommand ??
            (saveCommand = new MvxCommand(OnSaveDevice));

        public DeviceUpdateViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }

        public override Task Initialize()
        {
            // Assigned to the field, not the property, so no change notification is raised for
            // Device here.
            device = parameter;
            return base.Initialize();
        }

        private async void OnSaveDevice()
        {
            if (IsValid())
            {
                // InProgress stays true for the whole update call and is reset after both
                // outcomes.
                InProgress = true;

                if (await tlsManager.UpdateDeviceAsync(device))
                {
                    applicationManager.ShowNotification(TextSource.GetText("SaveSuccessString"));
                    Close(this);
                }
                else
                {
                    applicationManager.ShowNotification(TextSource.GetText("SaveFailedString"));
                }

                InProgress = false;
            }
        }

        private bool IsValid()
        {
            bool result = true;
            // Cleared first so an error from an earlier attempt disappears once the name is valid.
            NameError = String.Empty;

            // A name of only spaces counts as empty and blocks saving.
            if (String.IsNullOrWhiteSpace(device.Name))
            {
                NameError = TextSource.GetText("NameEmptyString");
                result = false;
            }

            return result;
        }
    }
}
