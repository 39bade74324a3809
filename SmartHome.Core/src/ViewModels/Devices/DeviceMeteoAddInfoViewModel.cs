/*
 * Final wizard step for a weather station. It lists the meteo sources known to the chosen
 * controller, lets the user pick one, and creates the device from the name and controller already
 * on the model plus the picked source's Number. On success, navigation closes back to the device
 * list and the new device's info screen opens.
 */
namespace SmartHome.Core.ViewModels.Devices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MvvmCross.Core.ViewModels;
    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Models;
    using SmartHome.Core.ViewModels.Codes;

    public class DeviceMeteoAddInfoViewModel : BaseViewModel<DeviceForAddModel>
    {
        private readonly ITlsManager tlsManager;

        private readonly IDataProvider dataProvider;

        private DeviceForAddModel deviceModel;

        private IMvxCommand startCommand;

        public IMvxCommand StartCommand => this.startCommand ?? (this.startCommand = new MvxCommand(this.OnStartClick));

        public DeviceMeteoAddInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        /// <summary>
        /// The model from DeviceAddViewModel, which already holds its controller, is taken from the
        /// parameter here.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            this.deviceModel = this.parameter;
        }

        private async void OnStartClick()
        {
            var meteos = await this.tlsManager.GetMeteosAsync(this.deviceModel.Controller);
            // An empty list ends the flow with a notification before the selector opens.
            if (meteos.Count() == 0)
            {
                this.applicationManager.ShowNotification(TextSource.GetText("MeteosNotFoundString"));
                return;
            }

            var meteo = await this.navigationService.Navigate<DeviceMeteoSelectViewModel, IEnumerable<MeteoInfoModel>, MeteoInfoModel>(meteos);
            // A null selection leaves this screen as it is with no message; a null device from the
            // add shows a failure notice.
            if (meteo != null)
            {
                var device = await this.tlsManager.AddWizardMeteoDeviceAsync(this.deviceModel.Controller, this.deviceModel.Name, meteo.Number);
                if (device != null)
                {
                    this.navigationFragmentService.CloseTo<DevicesViewModel>();
                    await DeviceInfoViewModel.Navigate(this.navigationService, device);
                }
                else
                {
                    this.applicationManager.ShowNotification(TextSource.GetText("CanNotAddMeteoString"));
                }
            }
        }
    }
}
