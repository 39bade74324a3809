/*
 * Declares asynchronous access to a local database grouped into cameras, controllers, devices and
 * device codes, plus one call that clears all tables. Inserts in every group return an int, while
 * updates and removals return one only for cameras; the other groups return a plain Task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SmartHome.Core.Models.Sql;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Репозиторий для работы с локальной базой
    /// </summary>
    public interface ISQLiteRepository
    {
        #region Cameras

        Task<List<CameraTable>> GetCamerasAsync();
        Task<int> InsertCameraAsync(CameraTable newCamera);
        Task<int> UpdateCameraAsync(CameraTable newCamera);
        Task<int> RemoveCameraAsync(CameraTable camera);

        #endregion

        #region Controllers

        Task<List<ControllerTable>> GetControllersAsync();
        Task<int> InsertControllerAsync(ControllerTable newController);
        Task UpdateControllerAsync(ControllerTable controller);
        Task RemoveControllerAsync(ControllerTable controllerTable);

        #endregion

        #region Devices

        /// <summary>
        /// Devices are the only group with a lookup by single id; the others are read as whole
        /// lists.
        /// </summary>
        Task<DeviceTable> GetDeviceByIdAsync(int deviceId);
        Task<List<DeviceTable>> GetDevicesByControllerIdAsync(int controllerId);
        Task<int> InsertDeviceAsync(DeviceTable newDevice);
        Task UpdateDeviceAsync(DeviceTable device);
        Task RemoveDeviceAsync(DeviceTable deviceTable);

        #endregion

        #region Codes

        /// <summary>
        /// Codes are listed per device id, just as devices are listed per controller id.
        /// </summary>
        Task<List<DeviceCodeTable>> GetCodesByDeviceIdAsync(int deviceId);
        Task<int> InsertCodeAsync(DeviceCodeTable deviceCode);
        Task UpdateCodeAsync(DeviceCodeTable deviceCode);
        Task RemoveCodeAsync(DeviceCodeTable deviceCode);

        #endregion

        /// <summary>
        /// Очистить весь данные
        /// </summary>
        Task ClearAllTablesAsync();
    }
}
