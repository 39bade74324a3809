/*
 * Entry screen for adding a device that offers three routes: scanning a QR code, the wizard, or
 * manual entry. Each route sets IsWizard on one shared DeviceForAddModel and passes that same
 * instance on, and DeviceAddViewModel reads the flag to choose its branch.
 */
namespace SmartHome.Core.ViewModels.Devices
{
    using System.Threading.Tasks;

    using MvvmCross.Core.ViewModels;

    using SmartHome.Core.Models;

    public class DeviceChooseAddViewModel : BaseViewModel<DeviceForAddModel>
    {
        private DeviceForAddModel device;

        private IMvxCommand scanQrCodeCommand;

        private IMvxCommand wizardCommand;

        private IMvxCommand manualCommand;

        public IMvxCommand ScanQrCodeCommand => this.scanQrCodeCommand ?? (this.scanQrCodeCommand = new MvxCommand(this.OnScanQrCodeClick));

        public IMvxCommand WizardCommand => this.wizardCommand ?? (this.wizardCommand = new MvxCommand(this.OnWizardClick));

        public IMvxCommand ManualCommand => this.manualCommand ?? (this.manualCommand = new MvxCommand(this.OnManualClick));

        /// <summary>
        /// A model passed in is reused; otherwise a blank one is created, so the commands never
        /// work on a null device.
        /// </summary>
        public override Task Initialize()
        {
            if (this.parameter != null)
            {
                this.device = this.parameter;
            }
            else
            {
                this.device = new DeviceForAddModel();
            }

            return base.Initialize();
        }

        private async void OnScanQrCodeClick()
        {
            // The QR route is treated as non-wizard.
            this.device.IsWizard = false;
            await this.navigationService.Navigate<DeviceScanQrCodeViewModel, DeviceForAddModel>(this.device);
        }

        private async void OnWizardClick()
        {
            this.device.IsWizard = true;
            await this.navigationService.Navigate<DeviceAddViewModel, DeviceForAddModel>(this.device);
        }

        private async void OnManualClick()
        {
            this.device.IsWizard = false;
            await this.navigationService.Navigate<DeviceAddViewModel, DeviceForAddModel>(this.device);
        }
    }
}
