/*
 * Specializes BaseDevicesViewModel for sockets, adding only a device type override and a
 * constructor.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.ViewModels
{
    public class SocketsViewModel : BaseDevicesViewModel
    {
        protected override DeviceType DeviceType => DeviceType.Socket;

        /// <summary>
        /// The TLS manager and data provider go straight to the base constructor; this class keeps
        /// no state of its own.
        /// </summary>
        public SocketsViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
             : base(tlsManager, dataProvider)
        {
        }
    }
}
