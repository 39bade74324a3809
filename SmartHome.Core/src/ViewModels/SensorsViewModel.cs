/*
 * Specializes BaseDevicesViewModel for motion sensors, adding only a device type override and a
 * constructor.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels
{
    public class SensorsViewModel : BaseDevicesViewModel
    {
        protected override DeviceType DeviceType => DeviceType.MotionSensor;

        /// <summary>
        /// Both dependencies are passed unchanged to the base constructor, which receives them
        /// before this class does anything.
        /// </summary>
        public SensorsViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
            : base(tlsManager, dataProvider)
        {
        }
    }
}
