/*
 * Collects a new device's name, type, subtype and controller, checks them, then either hands the
 * model on to a wizard screen or registers the device through ITlsManager directly. DeviceModel is
 * the same object the opening screen passed in, so the type and subtype picked here are written
 * straight into it. Picking a type through SelectDeviceTypeCommand drives UpdateSubType, which
 * either fills in a fixed subtype or enables the manual subtype picker. AddDeviceCommand runs
 * IsValid first, then makes sure a controller is chosen, and only then branches on IsWizard.
 */
namespace SmartHome.Core.ViewModels.Devices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using MvvmCross.Core.ViewModels;
    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Common;
    using SmartHome.Core.Common.Enums;
    using SmartHome.Core.Models;
    using SmartHome.Core.ViewModels.Codes;
    using SmartHome.Core.ViewModels.Controllers;

    public class DeviceAddViewModel : BaseViewModel<DeviceForAddModel>
    {
        private readonly ITlsManager tlsManager;

        private readonly IDataProvider dataProvider;

        private DeviceForAddModel deviceModel;

        /// <summary>
        /// Set by UpdateSubType; true only when the chosen type is RemoteControl or Other, the
        /// types whose subtype the user must pick.
        /// </summary>
        private bool availableDeviceSubType;

        private string nameError;

        private IMvxCommand selectDeviceTypeCommand;

        private IMvxCommand selectDeviceSubTypeCommand;

        private IMvxCommand addDeviceCommand;

        public DeviceForAddModel DeviceModel
        {
            get => this.deviceModel;
            set => this.SetProperty(ref this.deviceModel, value);
        }

        public bool AvailableDeviceSubType
        {
            get => this.availableDeviceSubType;
            set => this.SetProperty(ref this.availableDeviceSubType, value);
        }

        public string NameError
        {
            get => this.nameError;
            set => this.SetProperty(ref this.nameError, value);
        }

        public IMvxCommand SelectDeviceTypeCommand => this.selectDeviceTypeCommand ?? (this.selectDeviceTypeCommand = new MvxCommand(this.OnSelectDeviceTypeClick));

        public IMvxCommand SelectDeviceSubTypeCommand => this.selectDeviceSubTypeCommand ?? (this.selectDeviceSubTypeCommand = new MvxCommand(this.OnSelectDeviceSubTypeClick));

        public IMvxCommand AddDeviceCommand => this.addDeviceCommand ?? (this.addDeviceCommand = new MvxCommand(this.OnAddDevice));

        public DeviceAddViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        /// <summary>
        /// Reuses the model passed in by the previous screen, so its IsWizard flag and any fields
        /// already set are kept; without a parameter a blank model is used.
        /// </summary>
        public override Task Initialize()
        {
            if (this.parameter != null)
            {
                this.DeviceModel = this.parameter;
            }
            else
            {
                this.DeviceModel = new DeviceForAddModel();
            }

            return base.Initialize();
        }

        private async void OnSelectDeviceTypeClick()
        {
            // In wizard mode the subtype is not derived here, and IsValid does not require one in
            // that mode. A null navigation result clears Type in both branches.
            if (this.DeviceModel.IsWizard)
            {
                var result = await this.navigationService.Navigate<DeviceSelectWizardTypeViewModel, DeviceTypeModel<DeviceType>>();
                this.deviceModel.Type = result?.Type;
            }
            else
            {
                var result = await this.navigationService.Navigate<DeviceSelectTypeViewModel, DeviceTypeModel<DeviceType>>();
                this.deviceModel.Type = result?.Type;
                this.UpdateSubType();
            }
        }

        /// <summary>
        /// Resets SubType, then sets it from the type. IRRemote gets Ir; the motion, alarm, socket,
        /// camera, tap, door and leak types get Radio; BoilerAriston gets EBus. All of these hide
        /// the picker. RemoteControl and Other leave SubType null and enable the picker, so the
        /// user must choose. A null Type goes to the default branch, so WeatherStation, Electro,
        /// null and unlisted types end with no subtype and no picker, and IsValid then rejects a
        /// non-wizard add.
        /// </summary>
        private void UpdateSubType()
        {
            this.deviceModel.SubType = null;

            if (this.deviceModel.Type == null)
            {
                this.AvailableDeviceSubType = false;
            }

            switch (this.deviceModel.Type)
            {
                case DeviceType.WeatherStation:
                case DeviceType.Electro:
                default:
                    this.AvailableDeviceSubType = false;
                    break;
                case DeviceType.IRRemote:
                    this.AvailableDeviceSubType = false;
                    this.deviceModel.SubType = DeviceSubType.Ir;
                    break;
                case DeviceType.MotionSensor:
                case DeviceType.Alarm:
                case DeviceType.Socket:
                case DeviceType.Camera:
                case DeviceType.WaterTap:
                case DeviceType.DoorSensor:
                case DeviceType.WaterLeakSensor:
                    this.AvailableDeviceSubType = false;
                    this.deviceModel.SubType = DeviceSubType.Radio;
                    break;
                case DeviceType.BoilerAriston:
                    this.AvailableDeviceSubType = false;
                    this.deviceModel.SubType = DeviceSubType.EBus;
                    break;
                case DeviceType.RemoteControl:
                case DeviceType.Other:
                    this.AvailableDeviceSubType = true;
                    break;
            }
        }

        private async void OnSelectDeviceSubTypeClick()
        {
            var result = await this.navigationService.Navigate<DeviceSelectSubTypeViewModel, DeviceTypeModel<DeviceSubType>>();
            this.deviceModel.SubType = result?.Type;
        }

        private async void OnAddDevice()
        {
            if (!this.IsValid())
            {
                return;
            }

            // A controller already on the model is kept; otherwise the list is fetched and the
            // user picks one. A null list ends the add, and the notification appears only when the
            // manager reports being online.
            if (this.deviceModel.Controller == null)
            {
                var controllers = await this.tlsManager.GetControllersAsync();
                if (controllers == null)
                {
                    if (this.tlsManager.IsOnline)
                    {
                        this.applicationManager.ShowNotification(TextSource.GetText("CanNotAddDeviceString"));
                    }

                    return;
                }

                // Only online controllers are offered; a null choice from the selector ends the
                // add with a prompt to select one.
                this.deviceModel.Controller = await this.navigationService.Navigate<ControllerSelectorViewModel, IEnumerable<ControllerModel>, ControllerModel>(controllers.Where(c => c.IsOnline));
                if (this.deviceModel.Controller == null)
                {
                    this.applicationManager.ShowNotification(TextSource.GetText("NeedSelectControllerString"));
                    return;
                }
            }

            // Wizard adds do not call AddDeviceAsync here. The model, which now holds its
            // controller, goes to the meteo screen for weather stations and to the code wizard for
            // every other type.
            if (this.deviceModel.IsWizard)
            {
                switch (this.deviceModel.Type)
                {
                    case DeviceType.WeatherStation:
                        await this.navigationService.Navigate<DeviceMeteoAddInfoViewModel, DeviceForAddModel>(this.DeviceModel);
                        break;
                    default:
                        await this.navigationService.Navigate<CodeWizardAddInfoViewModel, DeviceForAddModel>(this.DeviceModel);
                        break;
                }
            }
            else
            {
                // The dialog is closed in finally, so it also goes away if AddDeviceAsync or the
                // lookup throws.
                var dialog = this.applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
                try
                {
                    var deviceId = await this.tlsManager.AddDeviceAsync(this.deviceModel);
                    // A null id means the add failed. On success the device is read back by id and
                    // given the selected controller before the code screen opens; if that read
                    // returns null, nothing further is shown.
                    if (deviceId != null)
                    {
                        var addedDevice = await this.tlsManager.GetDevicesByDeviceIdAsync(deviceId.Value);
                        if (addedDevice != null)
                        {
                            addedDevice.Controller = this.deviceModel.Controller;
                            await this.navigationService.Navigate<CodeAddInfoViewModel, DeviceModel>(addedDevice);
                        }
                    }
                    else
                    {
                        this.applicationManager.ShowNotification(TextSource.GetText("CanNotAddDeviceString"));
                    }
                }
                finally
                {
                    dialog.Close();
                }
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so a blank name and a missing type
        /// are both reported in one pass. NameError is cleared first so an error from an earlier
        /// attempt does not stay visible. Example: a blank name with type Socket, subtype Radio and
        /// no wizard sets NameError and returns false.
        /// </summary>
        private bool IsValid()
        {
            bool result = true;
            this.NameError = string.Empty;
            if (string.IsNullOrWhiteSpace(this.deviceModel.Name))
            {
                this.NameError = TextSource.GetText("NameEmptyString");
                result = false;
            }

            if (this.deviceModel.Type == null)
            {
                this.applicationManager.ShowNotification(TextSource.GetText("NeedSelectDeviceTypeString"));
                result = false;
            }
            else if (!this.deviceModel.IsWizard)
            {
                if (this.deviceModel.SubType == null)
                {
                    this.applicationManager.ShowNotification(TextSource.GetText("NeedSelectDeviceSubTypeString"));
                    result = false;
                }
            }

            return result;
        }
    }
}
