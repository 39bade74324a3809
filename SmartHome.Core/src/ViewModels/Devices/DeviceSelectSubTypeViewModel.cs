/*
 * Offers the three connection kinds as a list and returns the tapped one as this screen's result.
 * InitFromBundle fills the list, and the click command closes the screen through the navigation
 * service, carrying the item back to the caller.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Models;
using MvvmCross.Platform;
using MvvmCross.Core.Navigation;
using MvvmCross.Plugins.ResxLocalization;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels.Devices
{
    public class DeviceSelectSubTypeViewModel : BaseResultViewModel<DeviceTypeModel<DeviceSubType>>
    {
        #region Constructor
        public DeviceSelectSubTypeViewModel()
        {
        }
        #endregion

        #region Variables
        MvxObservableCollection<DeviceTypeModel<DeviceSubType>> deviceTypeList;

        IMvxCommand<DeviceTypeModel<DeviceSubType>> deviceTypeClickCommand;
        #endregion

        #region Properties
        public MvxObservableCollection<DeviceTypeModel<DeviceSubType>> DeviceTypeList {
            get {
                return deviceTypeList;
            }
            set {
                SetProperty (ref deviceTypeList, value);
            }
        }

        public IMvxCommand<DeviceTypeModel<DeviceSubType>> DeviceTypeClickCommand {
            get {
                // Built on first read and cached, so every read returns one command.
                return deviceTypeClickCommand
                ?? (deviceTypeClickCommand = new MvxCommand<DeviceTypeModel<DeviceSubType>>(deviceType => OnDeviceTypeClick(deviceType)));
            }
        }
        #endregion

        #region Methods
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Written to the field rather than through the property, so SetProperty raises no
            // change notification for this first list; Unknown is not among the choices.
            deviceTypeList = new MvxObservableCollection<DeviceTypeModel<DeviceSubType>>
            {
                new DeviceTypeModel<DeviceSubType>(DeviceSubType.Radio),
				new DeviceTypeModel<DeviceSubType>(DeviceSubType.Ir),
				new DeviceTypeModel<DeviceSubType>(DeviceSubType.EBus)
            };
        }

        private void OnDeviceTypeClick(DeviceTypeModel<DeviceSubType> deviceType)
        {
            // Resolved from the container at click time; closing with the item hands it back to
            // whoever awaited this screen.
            var service = Mvx.Resolve<IMvxNavigationService>();
            service.Close(this, deviceType);
        }
        #endregion
    }
}
