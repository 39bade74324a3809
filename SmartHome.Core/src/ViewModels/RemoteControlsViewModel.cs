/*
 * Ties the shared device view model to remote controls by overriding its device type and passing
 * both dependencies unchanged to the base constructor.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels
{
    public class RemoteControlsViewModel : BaseDevicesViewModel
    {
        protected override DeviceType DeviceType => DeviceType.RemoteControl;

        public RemoteControlsViewModel(ITlsManager tlsManager,
            IDataProvider dataProvider) : base(tlsManager, dataProvider)
        {
        }
    }
}
