/*
 * Specializes BaseDevicesViewModel for water taps, adding only a device type override and a
 * constructor.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels
{
    public class TapsViewModel : BaseDevicesViewModel
    {
        protected override DeviceType DeviceType => DeviceType.WaterTap;

        /// <summary>
        /// Both dependencies are handed unchanged to the base constructor, so this class holds no
        /// fields of its own.
        /// </summary>
        public TapsViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
             : base(tlsManager, dataProvider)
        {
        }
    }
}
