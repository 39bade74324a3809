/*
 * Stores cameras, controllers, devices and device codes in a SQLite file through sqlite-net's
 * async connection, one table per model type. The constructor opens the file under the given
 * folder and creates any missing tables before returning, so every query method can be used right
 * after construction. Each method wraps one library call and returns its task; devices point to
 * controllers and codes point to devices by id columns, but removing a parent here does not remove
 * its children.
 */
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models.Sql;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    public class SQLiteRepository : ISQLiteRepository
    {
        private const string CREATE_VERSION_TABLE = "CREATE TABLE Version(Version INTEGER);";
        private const string INSERT_VERSION = "INSERT INTO Version VALUES(1)";
        private const string SELECT_VERSION = "SELECT * FROM Version";
        private const string UPDATE_VERSION_FORMAT = "UPDATE Version SET Version = {0}";

        private const string CREATE_CONTROLLERS_TABLE = "CREATE TABLE Controllers(" +
                                                        "Id INTEGER NOT NULL PRIMARY KEY," +
                                                        "Name VARCHAR(64) NOT NULL," +
                                                        "HostName VARCHAR(64)," +
                                                        "IpAddress VARCHAR(15)," +
                                                        "Password VARCHAR(256)," +
                                                        "Comment VARCHAR(256));";

        private readonly int dbVersion;
        private readonly SQLiteAsyncConnection connection;
        private readonly string databasePath;

        /// <summary>
        /// An empty or whitespace folder throws ArgumentNullException; the file name is fixed and
        /// added to the folder path.
        /// </summary>
        public SQLiteRepository(string databasePath)
        {
            dbVersion = 1;
            if (string.IsNullOrWhiteSpace(databasePath))
                throw new ArgumentNullException(nameof(databasePath));
            this.databasePath = Path.Combine(databasePath, "test.db");
            // The second argument tells sqlite-net to store DateTime values as ticks.
            connection = new SQLiteAsyncConnection(this.databasePath, true);
            // Blocks the constructor until all four tables exist.
            InitDb();
        }

        #region Cameras
        public Task<List<CameraTable>> GetCamerasAsync()
            => connection.Table<CameraTable>().ToListAsync();

        public Task<int> InsertCameraAsync(CameraTable newCamera)
            => connection.InsertAsync(newCamera);

        public Task<int> UpdateCameraAsync(CameraTable newCamera)
            => connection.UpdateAsync(newCamera);

        public Task<int> RemoveCameraAsync(CameraTable camera)
            => connection.DeleteAsync(camera);
        #endregion
        #region Controllers
        public Task<List<ControllerTable>> GetControllersAsync()
            => connection.Table<ControllerTable>().ToListAsync();

        /// <summary>
        /// Unlike the other inserts, this one replaces a row with the same primary key instead of
        /// failing.
        /// </summary>
        public Task<int> InsertControllerAsync(ControllerTable newController)
            => connection.InsertOrReplaceAsync(newController);

        public Task UpdateControllerAsync(ControllerTable controller)
            => connection.UpdateAsync(controller);

        public Task RemoveControllerAsync(ControllerTable controllerTable)
            => connection.DeleteAsync(controllerTable);
        #endregion
        #region Device
        /// <summary>
        /// The task result is the first device with that id, or null if there is none.
        /// </summary>
        public Task<DeviceTable> GetDeviceByIdAsync(int deviceId)
            => connection.Table<DeviceTable>().Where(d => d.Id == deviceId)?.FirstOrDefaultAsync();

        /// <summary>
        /// sqlite-net turns the filter into SQL, so only expressions it can translate can be used
        /// in these Where calls.
        /// </summary>
        public Task<List<DeviceTable>> GetDevicesByControllerIdAsync(int controllerId)
            => connection.Table<DeviceTable>().Where(d => d.ControllerId == controllerId).ToListAsync();

        public Task<int> InsertDeviceAsync(DeviceTable newDevice)
            => connection.InsertAsync(newDevice);

        public Task UpdateDeviceAsync(DeviceTable device)
            => connection.UpdateAsync(device);

        public Task RemoveDeviceAsync(DeviceTable deviceTable)
            => connection.DeleteAsync(deviceTable);
        #endregion
        #region Code
        public Task<List<DeviceCodeTable>> GetCodesByDeviceIdAsync(int deviceId)
            => connection.Table<DeviceCodeTable>().Where(c => c.DeviceId == deviceId).ToListAsync();

        public Task<int> InsertCodeAsync(DeviceCodeTable deviceCodeTable)
            => connection.InsertAsync(deviceCodeTable);

        public Task UpdateCodeAsync(DeviceCodeTable deviceCodeTable)
            => connection.UpdateAsync(deviceCodeTable);

        public Task RemoveCodeAsync(DeviceCodeTable deviceCodeTable)
            => connection.DeleteAsync(deviceCodeTable);
        #endregion
        /// <summary>
        /// Drops and recreates all four tables one after another, so every stored row is lost while
        /// the schema remains.
        /// </summary>
        public async Task ClearAllTablesAsync()
        {
            await connection.DropTableAsync<CameraTable>();
            await connection.DropTableAsync<ControllerTable>();
            await connection.DropTableAsync<DeviceTable>();
            await connection.DropTableAsync<DeviceCodeTable>();

            await connection.CreateTableAsync<CameraTable>();
            await connection.CreateTableAsync<ControllerTable>();
            await connection.CreateTableAsync<DeviceTable>();
            await connection.CreateTableAsync<DeviceCodeTable>();
        }

        /// <summary>
        /// CreateTableAsync creates a table only when it is missing and adds new columns to an
        /// existing one, so calling it on every start keeps the stored data; Wait is used because a
        /// constructor cannot await.
        /// </summary>
        private void InitDb()
        {
            connection.CreateTableAsync<CameraTable>().Wait();
            connection.CreateTableAsync<ControllerTable>().Wait();
            connection.CreateTableAsync<DeviceTable>().Wait();
            connection.CreateTableAsync<DeviceCodeTable>().Wait();

        }

    }
}
