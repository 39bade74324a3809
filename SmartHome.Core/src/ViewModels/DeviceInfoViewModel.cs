/*
 * Serves as the shared base for device screens. It takes the DeviceModel passed on navigation,
 * closes the screen when none arrives, and exposes edit and delete commands plus a reload hook.
 * OnResume and the Synchronization menu item both call the virtual ReloadDataAsync, which
 * subclasses such as DeviceCodesViewModel override; here it completes at once. The static Navigate
 * picks the screen for a device by its type.
 */
namespace SmartHome.Core.ViewModels
{
    using Models;
    using System;
    using System.Threading.Tasks;
    using Common.Enums;
    using Abstractions;
    using MvvmCross.Core.Navigation;
    using MvvmCross.Core.ViewModels;

    public class DeviceInfoViewModel : BaseViewModel<DeviceModel>
    {
        protected readonly ITlsManager tlsManager;
        protected readonly IDataProvider dataProvider;

        /// <summary>
        /// Backing field of Device; subclasses read and write it directly, which raises no change
        /// notification.
        /// </summary>
        protected DeviceModel device;

        public DeviceInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            if (tlsManager == null)
            {
                throw new ArgumentNullException(nameof(tlsManager));
            }

            if (dataProvider == null)
            {
                throw new ArgumentNullException(nameof(dataProvider));
            }

            this.tlsManager = tlsManager;
            this.dataProvider = dataProvider;
        }

        public DeviceModel Device
        {
            get
            {
                return this.device;
            }

            set
            {
                this.SetProperty(ref this.device, value);
            }
        }

        protected IMvxAsyncCommand editAsyncCommand;
        public IMvxAsyncCommand EditAsyncCommand
        {
            get
            {
                // Created on first read and reused, as is the delete command below.
                this.editAsyncCommand = this.editAsyncCommand
                    ?? new MvxAsyncCommand(this.OnEditDeviceAsync);
                return this.editAsyncCommand;
            }
        }

        protected IMvxAsyncCommand deleteAsyncCommand;
        public IMvxAsyncCommand DeleteAsyncCommand
        {
            get
            {
                this.deleteAsyncCommand = this.deleteAsyncCommand
                    ?? new MvxAsyncCommand(this.OnDeleteDeviceAsync);
                return this.deleteAsyncCommand;
            }
        }

        internal static async Task Navigate(IMvxNavigationService navigationService, DeviceModel device)
        {
            switch (device.Type)
            {
                case DeviceType.WeatherStation:
                    {
                        await navigationService.Navigate<DeviceWeatherStationViewModel, DeviceModel>(device);
                        break;
                    }

                case DeviceType.Electro:
                    {
                        await navigationService.Navigate<DeviceElectroViewModel, DeviceModel>(device);
                        break;
                    }

                case DeviceType.BoilerAriston:
                    {
                        await navigationService.Navigate<DeviceBoilerViewModel, DeviceModel>(device);
                        break;
                    }

                // Any type not listed above opens DeviceCodesViewModel.
                default:
                    {
                        await navigationService.Navigate<DeviceCodesViewModel, DeviceModel>(device);
                        break;
                    }
            }
        }

        public override async Task Initialize()
        {
            MvvmCross.Platform.Mvx.TaggedTrace(nameof(DeviceInfoViewModel), "[Initialize] started...");

            await base.Initialize();

            // The navigation argument is copied into the field without raising a Device change.
            this.device = this.parameter;

            MvvmCross.Platform.Mvx.TaggedTrace(nameof(DeviceInfoViewModel), $"[Initialize] has device: {this.device != null}");

            if (this.device == null)
            {
                // Closes the screen when no device was passed. Initialize still returns normally,
                // so subclass code after base.Initialize keeps running.
                this.Close(this);
            }
        }

        public override async void OnResume()
        {
            // Reloads each time the view model resumes; being async void, its caller does not wait
            // for the reload.
            await this.ReloadDataAsync();
        }

        public virtual Task ReloadDataAsync()
        {
            // Task.Delay(0) returns an already completed task, so screens without their own data
            // do nothing here.
            return System.Threading.Tasks.Task.Delay(0);
        }

        public override async void OnMenuItemSelected(MenuItem menuItem)
        {
            // Base handling runs first; items other than Edit, Delete and Synchronization get no
            // further handling here.
            base.OnMenuItemSelected(menuItem);

            switch (menuItem)
            {
                case MenuItem.Edit:
                    {
                        await this.EditAsyncCommand.ExecuteAsync();
                        break;
                    }

                case MenuItem.Delete:
                    {
                        await this.DeleteAsyncCommand.ExecuteAsync();
                        break;
                    }

                case MenuItem.Synchronization:
                    {
                        await this.ReloadDataAsync();
                        break;
                    }
            }
        }

        /// <summary>
        /// Progress dialog handle for subclasses; DeviceCodesViewModel stores the dialog it opens
        /// during reload here.
        /// </summary>
        protected IDialogProgress dialogProgress;

        private Task OnEditDeviceAsync()
        {
            return this.navigationService.Navigate<DeviceUpdateViewModel, DeviceModel>(this.device);
        }

        private Task OnDeleteDeviceAsync()
        {
            // The callback runs later, when the user answers, while this method returns a
            // completed task at once. DeleteAsyncCommand therefore finishes before any removal
            // happens.
            this.applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveString"), async (result) =>
            {
                if (result == DialogResult.Yes)
                {
                    // A local handle, separate from the dialogProgress field, closed after both
                    // outcomes.
                    var dialogProgress = this.applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
                    if (await this.tlsManager.RemoveDeviceAsync(this.device))
                    {
                        this.applicationManager.ShowNotification(TextSource.GetText("DeleteSuccessString"));
                        // The screen closes only after the service confirms removal; on failure it
                        // stays open.
                        this.Close(this);
                    }
                    else
                    {
                        this.applicationManager.ShowNotification(TextSource.GetText("DeleteFailedString"));
                    }

                    dialogProgress.Close();
                }
            });

            return System.Threading.Tasks.Task.Delay(0);
        }
    }
}
