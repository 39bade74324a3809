/*
 * Shows a fixed list of nine device kinds and returns the tapped one as the screen's result. The
 * list is built when the screen is initialised from its bundle. DeviceTypeList and
 * DeviceTypeClickCommand are exposed for binding, and a tap closes the screen through the
 * navigation service, carrying the chosen item back.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Models;
using MvvmCross.Platform;
using MvvmCross.Core.Navigation;
using MvvmCross.Plugins.ResxLocalization;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels.Devices
{
    public class DeviceSelectTypeViewModel : BaseResultViewModel<DeviceTypeModel<DeviceType>>
    {
        #region Constructor
        public DeviceSelectTypeViewModel()
        {
        }
        #endregion

        #region Variables
        MvxObservableCollection<DeviceTypeModel<DeviceType>> deviceTypeList;

        IMvxCommand<DeviceTypeModel<DeviceType>> deviceTypeClickCommand;
        #endregion

        #region Properties
        public MvxObservableCollection<DeviceTypeModel<DeviceType>> DeviceTypeList {
            get {
                return deviceTypeList;
            }
            set {
                SetProperty (ref deviceTypeList, value);
            }
        }

        public IMvxCommand<DeviceTypeModel<DeviceType>> DeviceTypeClickCommand {
            get {
                // Lazily created and cached, so every read returns the same command.
                return deviceTypeClickCommand
                ?? (deviceTypeClickCommand = new MvxCommand<DeviceTypeModel<DeviceType>>(deviceType => OnDeviceTypeClick(deviceType)));
            }
        }
        #endregion

        #region Methods
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Items keep this order in the collection. Unlike the wizard list, this one offers
            // IRRemote and Other but not Socket or WeatherStation. Set on the field, so no change
            // notification is raised.
            deviceTypeList = new MvxObservableCollection<DeviceTypeModel<DeviceType>>
            {
                new DeviceTypeModel<DeviceType>(DeviceType.Alarm),
                new DeviceTypeModel<DeviceType>(DeviceType.Camera),
                new DeviceTypeModel<DeviceType>(DeviceType.IRRemote),
                new DeviceTypeModel<DeviceType>(DeviceType.RemoteControl),
                new DeviceTypeModel<DeviceType>(DeviceType.MotionSensor),
                new DeviceTypeModel<DeviceType>(DeviceType.DoorSensor),
                new DeviceTypeModel<DeviceType>(DeviceType.WaterLeakSensor),
                new DeviceTypeModel<DeviceType>(DeviceType.WaterTap),
                new DeviceTypeModel<DeviceType>(DeviceType.Other),
            };
        }

        private void OnDeviceTypeClick(DeviceTypeModel<DeviceType> deviceType)
        {
            // The service is looked up only when an item is tapped; closing with the item makes it
            // this screen's result for the caller.
            var service = Mvx.Resolve<IMvxNavigationService>();
            service.Close(this, deviceType);
        }
        #endregion
    }
}
