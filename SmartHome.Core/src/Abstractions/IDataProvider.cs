using System.Collections.Generic;
using System.Threading.Tasks;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Local store for cameras, controllers, devices and codes, working on app models and not on
    /// table rows.
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// Получить список камер
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<CameraModel>> GetCamerasAsync();

        /// <summary>
        /// Добавить или обновить камеру
        /// </summary>
        /// <param name="newCamera"></param>
        /// <returns></returns>
        Task AddOrUpdateCameraAsync(CameraModel newCamera);

        /// <summary>
        /// Удалить камеру
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        Task<bool> RemoveCameraAsync(CameraModel camera);

        /*****************************************/
        /// <summary>
        /// Получить список контроллеров
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<ControllerModel>> GetControllersAsync();

        /// <summary>
        /// Обновить информацию о контроллере
        /// </summary>
        Task AddOrUpdateControllerAsync(ControllerModel newController);

        /// <summary>
        /// Добавить контроллер
        /// </summary>
        Task AddControllerAsync(ControllerModel newController);

        /// <summary>
        /// Удалить контроллер
        /// </summary>
        Task RemoveControllerAsync(ControllerModel controller);

        /*****************************************/
        /// <summary>
        /// Получить список устройств для конкретного контроллера
        /// </summary>
        /// <param name="controllerId">ид контроллера</param>
        Task<IEnumerable<DeviceModel>> GetDevicesByControllerIdAsync(int controllerId);

        /// <summary>
        /// Обновить информацию об устройстве
        /// </summary>
        Task AddOrUpdateDeviceAsync(DeviceModel newDevice);

        /// <summary>
        /// Добавить устройство
        /// </summary>
        Task AddDeviceAsync(DeviceModel newDevice);

        /// <summary>
        /// Удалить устройство
        /// </summary>
        Task RemoveDeviceAsync(DeviceModel device);

        /*****************************************/
        /// <summary>
        /// Получить список коды для конкретного устройства
        /// </summary>
        /// <param name="deviceId">Id устройства в базе</param>
        /// <returns></returns>
        Task<IEnumerable<CodeModel>> GetCodesByDeviceIdAsync(int deviceId);

        /// <summary>
        /// Обновить информацию о коде
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task AddOrUpdateCodeAsync(CodeModel code);

        /// <summary>
        /// Добавить код
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task AddCodeAsync(CodeModel code);

        /// <summary>
        /// Удалить код
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task RemoveCodeAsync(CodeModel code);

        /// <summary>
        /// Очистить всю базу
        /// </summary>
        Task ClearAllDataAsync();
    }
}
