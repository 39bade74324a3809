using System.Collections.Generic;
using System.Threading.Tasks;
using SmartHome.Camera.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Local network side of controllers: discovery, Wi-Fi setup and PIN entry, as opposed to calls
    /// through the account server.
    /// </summary>
    public interface IControllerManager
    {
        /// <summary>
        /// Поиск контроллеров в локалке
        /// </summary>
        IDiscovery<ControllerDevice> ControllerDiscovery { get; }

        /// <summary>
        /// Отправить настройки роутера контроллеру
        /// </summary>
        /// <returns></returns>
        Task<bool> SendAccessPointSettingAsync(AccessPointModel controllerAccessPoint, AccessPointModel connectWifi);

        /// <summary>
        /// Отправка пинкода
        /// </summary>
        Task<bool> SendPinAsync(string ipAddress, string pin);
    }
}
