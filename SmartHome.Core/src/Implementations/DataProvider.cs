/*
 * Maps between the app's model objects and the SQLite row types, sending all reads and writes
 * through one repository. Upserts first look for an existing row: cameras by CameraId, and
 * controllers, devices and codes by Id. If none exists they insert; otherwise they copy the stored
 * row's Id onto the freshly converted row and update. Removals look the row up the same way and
 * delete only what they find, so removing a missing item does nothing. Most lookups load a whole
 * table, or the rows scoped to one controller or device, and filter in memory.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using SmartHome.Core.Models.Sql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    internal class DataProvider : IDataProvider
    {
        private readonly ISQLiteRepository sqliteRepository;

        public DataProvider(ISQLiteRepository sqliteRepository)
        {
            this.sqliteRepository = sqliteRepository ?? throw new ArgumentNullException(nameof(sqliteRepository));
        }

        /// <summary>
        /// Cameras are matched on CameraId, not on the database Id. A model whose Id is unset still
        /// updates the existing row for its camera.
        /// </summary>
        public async Task AddOrUpdateCameraAsync(CameraModel newCamera)
        {
            var dbCam = (await sqliteRepository.GetCamerasAsync()).FirstOrDefault(c => c.CameraId == newCamera.CameraId);

            if (dbCam == null)
            {
                await sqliteRepository.InsertCameraAsync(newCamera.ToSqlCamera());
            }
            else
            {
                var sqlCam = newCamera.ToSqlCamera();
                // The converted row carries whatever Id the model had. Overwriting it with the
                // stored Id makes the update hit the row found above.
                sqlCam.Id = dbCam.Id;
                await sqliteRepository.UpdateCameraAsync(sqlCam);
            }
        }

        public async Task AddOrUpdateControllerAsync(ControllerModel newController)
        {
            // Controllers are matched on the database Id. A model whose Id no stored controller
            // has is inserted as a new row.
            var dbController = (await sqliteRepository.GetControllersAsync()).FirstOrDefault(c => c.Id == newController.Id);

            if(dbController == null)
            {
                await sqliteRepository.InsertControllerAsync(newController.ToSqlController());
            }
            else
            {
                var sqlController = newController.ToSqlController();
                //insure found on updating controller
                sqlController.Id = dbController.Id;
                await sqliteRepository.UpdateControllerAsync(sqlController);
            }
        }

        public async Task<IEnumerable<CameraModel>> GetCamerasAsync()
        {
            return (await sqliteRepository.GetCamerasAsync()).ToCameraModelList();
        }

        public async Task<IEnumerable<ControllerModel>> GetControllersAsync()
        {
            return (await sqliteRepository.GetControllersAsync()).ToControllerModelList();
        }

        /// <summary>
        /// No lookup is done first, unlike AddOrUpdateControllerAsync. Calling this for a
        /// controller that is already stored passes a second insert to the repository.
        /// </summary>
        public Task AddControllerAsync(ControllerModel newController)
        {
            return sqliteRepository.InsertControllerAsync(newController.ToSqlController());
        }

        public async Task RemoveControllerAsync(ControllerModel controller)
        {
            var dbController = (await sqliteRepository.GetControllersAsync()).FirstOrDefault(c => c.Id == controller.Id);
            if (dbController != null)
            {
                await sqliteRepository.RemoveControllerAsync(dbController);
            }
        }

        public async Task<bool> RemoveCameraAsync(CameraModel camera)
        {
            // Both CameraId and Name must match. A camera renamed since it was stored is not
            // found, and the method returns false without removing anything.
            var dbCamera = (await sqliteRepository.GetCamerasAsync()).FirstOrDefault(c => c.CameraId == camera.CameraId && c.Name == camera.Name);

            if (dbCamera != null)
            {
                await sqliteRepository.RemoveCameraAsync(dbCamera);
                return true;
            }

            return false;
        }

        public async Task<IEnumerable<DeviceModel>> GetDevicesByControllerIdAsync(int controllerId)
        {
            // ToList fixes the converted models in one list, so the Controller assigned below
            // stays on the same objects that are returned.
            var devices = (await sqliteRepository.GetDevicesByControllerIdAsync(controllerId)).ToDeviceModelList().ToList();
            // If no controller has this Id, controller is null and every device gets a null
            // Controller.
            var controller = (await sqliteRepository.GetControllersAsync()).FirstOrDefault(c => c.Id == controllerId);

            foreach (var d in devices)
            {
                d.Controller = controller;
            }
            
            return devices;
        }

        public async Task AddOrUpdateDeviceAsync(DeviceModel newDevice)
        {
            // Unlike the other upserts, devices are fetched directly by Id rather than by
            // filtering a loaded list.
            var dbDevice = await sqliteRepository.GetDeviceByIdAsync(newDevice.Id);

            if (dbDevice == null)
            {
                await sqliteRepository.InsertDeviceAsync(newDevice.ToSqlDevice());
            }
            else
            {
                var sqlDevice = newDevice.ToSqlDevice();
                sqlDevice.Id = dbDevice.Id;
                await sqliteRepository.UpdateDeviceAsync(sqlDevice);
            }
        }

        public Task AddDeviceAsync(DeviceModel newDevice)
        {
            return sqliteRepository.InsertDeviceAsync(newDevice.ToSqlDevice());
        }

        public async Task RemoveDeviceAsync(DeviceModel device)
        {
            // The search covers only the devices of device.ControllerId. A model whose
            // ControllerId differs from the stored one matches nothing, so nothing is removed.
            var dbDevice = (await sqliteRepository.GetDevicesByControllerIdAsync(device.ControllerId)).FirstOrDefault(c => c.Id == device.Id);
            if (dbDevice != null)
            {
                await sqliteRepository.RemoveDeviceAsync(dbDevice);
            }
        }

        public async Task<IEnumerable<CodeModel>> GetCodesByDeviceIdAsync(int deviceId)
        {
            return (await sqliteRepository.GetCodesByDeviceIdAsync(deviceId)).ToCodeModelList();
        }

        public async Task AddOrUpdateCodeAsync(CodeModel code)
        {
            // Codes are searched only within their DeviceId's list. A code whose DeviceId has
            // changed is not found there and is inserted as a new row.
            var dbCode = (await sqliteRepository.GetCodesByDeviceIdAsync(code.DeviceId)).FirstOrDefault(c => c.Id == code.Id);

            if (dbCode == null)
            {
                await sqliteRepository.InsertCodeAsync(code.ToSqlCode());
            }
            else
            {
                var sqlCode = code.ToSqlCode();
                sqlCode.Id = dbCode.Id;
                await sqliteRepository.UpdateCodeAsync(sqlCode);
            }
        }

        /// <summary>
        /// Inserts directly with no lookup, like AddDeviceAsync and AddControllerAsync.
        /// </summary>
        public Task AddCodeAsync(CodeModel code)
        {
            return sqliteRepository.InsertCodeAsync(code.ToSqlCode());
        }

        public async Task RemoveCodeAsync(CodeModel code)
        {
            // The same DeviceId scoping as in AddOrUpdateCodeAsync applies, so a code with a
            // changed DeviceId is silently left in place.
            var dbCode = (await sqliteRepository.GetCodesByDeviceIdAsync(code.DeviceId)).FirstOrDefault(d => d.Id == code.Id);
            if (dbCode != null)
            {
                await sqliteRepository.RemoveCodeAsync(dbCode);
            }
        }

        public Task ClearAllDataAsync()
        {
            // Clearing is left entirely to the repository's ClearAllTablesAsync, and its task is
            // returned as is.
            return sqliteRepository.ClearAllTablesAsync();
        }
    }


}
