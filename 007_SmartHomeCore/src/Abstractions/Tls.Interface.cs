using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Cloud-service client contract. Every call except login, registration, password reset,
    /// countries and API version takes a Session from LoginAsync or RegistrationUserAsync.
    /// </summary>
    public interface ITlsService
    {
        /// <summary>
        /// Raised with the login details when the service rejects the session token, so the caller
        /// can log in again.
        /// </summary>
        event EventHandler<Models.LoginInfo> TokenNotValid;

        Task<Models.Session> LoginAsync(string email, string password);
        Task LogoutAsync(Models.Session session);
        Task<Models.Session> RegistrationUserAsync(string email, string password);

        Task<Models.Json.UserInfoJsonModel> GetUserInfoAsync(Models.Session session);
        /// <summary>
        /// Sex is passed as an int; the SexType enum gives its values (0 NotImportant, 1 Female, 2
        /// Male).
        /// </summary>
        Task<Models.Json.UserInfoJsonModel> UpdateUserInfoAsync(Models.Session session, string userName, int sex, string countryCode, string phone);
        Task<Models.Json.UserInfoJsonModel> ChangeUserEmailAsync(Models.Session session, string email);
        Task<Models.Json.UserInfoJsonModel> ChangeUserPasswordAsync(Models.Session session, string oldPasswrod, string newPassword);
        Task<IEnumerable<Models.Json.UserLogJsonModel>> GetUserLogsAsync(Models.Session session);

        Task<Models.Json.CompanySettingsJsonModel> GetCompanySettingsAsync(Models.Session session);

        Task<bool> ResetPassword(string email);

        Task<IEnumerable<Models.Json.CountryJsonModel>> GetCountriesAsync();

        Task<IEnumerable<Models.Json.MessageJsonModel>> GetMessageThemesAsync(Models.Session session);
        Task<IEnumerable<Models.Json.MessageJsonModel>> GetMessagesByThemeIdAsync(Models.Session session, int themeId);
        /// <summary>
        /// The date is passed as a string; this contract fixes no format for it.
        /// </summary>
        Task<bool> CreateMessageAsync(Models.Session session, int messageId, string theme, string message, string date);
        Task<bool> RemoveMessageAsync(Models.Session session, int messageId);
        Task<bool> ReadMessageAsync(Models.Session session, int messageId);
        Task<bool> ReturnMessageAsync(Models.Session session, int messageId);

        Task<IEnumerable<Models.Json.ControllerJsonModel>> GetControllersAsync(Models.Session session);
        Task<Models.Json.ControllerJsonModel> GetControllerByIdAsync(Models.Session session, int controllerId);
        Task<bool> ArmedController(Models.Session session, int controllerId);
        Task<Models.Json.ControllerAddInfoJsonModel> GetControllerAddInfoAsync(Models.Session session);
        Task RemoveControllerAsync(Models.Session session, int controllerId);
        Task UpdateControllerAsync(Models.Session session, int controllerId);
        Task UpdateControllerDevicesAsync(Models.Session session, int controllerId);
        Task<bool> SetControllerLocationAsync(Models.Session session, int controllerId, double latitude, double longitude);

        Task<string> GetApiVersionAsync();

        Task<IEnumerable<Models.Json.DeviceJsonModel>> GetDevicesByControllerIdAsync(Models.Session session, int controllerId);

        Task<IEnumerable<Models.Json.DeviceJsonModel>> GetDevicesByTypeIdAsync(Models.Session session, int typeId);
        Task<Models.Json.DeviceJsonModel> GetDeviceByIdAsync(Models.Session currentSession, int deviceId);
        Task<IEnumerable<Models.Json.CodesJsonModel>> GetCodesByControllerIdAndDeviceIdAsync(Models.Session session, int controllerId, int deviceId);
        /// <summary>
        /// Here the controller is named by its string name, not its id, and device and code use
        /// their external ids.
        /// </summary>
        Task<bool> SendButtonEventAsync(Models.Session session, string controllerName, int deviceExternalId, int codeExternalId, int deviceType);
        Task RemoveDeviceAsync(Models.Session session, int deviceId);
        /// <summary>
        /// IsActive is an int flag here, not a bool, and matches the int IsActive on IDevice and
        /// ICode.
        /// </summary>
        Task UpdateDeviceAsync(Models.Session session, int deviceId, string name, int isActive);

        /// <summary>
        /// These log calls come in four shapes: by period for one device, by page for one device,
        /// by page across all devices, and the last entry for one device.
        /// </summary>
        Task<IEnumerable<Models.Json.MeteoLogJsonModel>> GetMeteoLogsByPeriodAsync(Models.Session session, int deviceId, int period);
        Task<IEnumerable<Models.Json.MeteoLogJsonModel>> GetMeteoLogsByPageAsync(Models.Session session, int deviceId, int page, int itemsCount);
        /// <summary>
        /// No deviceId: the page spans the logs of all devices.
        /// </summary>
        Task<IEnumerable<Models.Json.MeteoLogJsonModel>> GetMeteosLogsByPageAsync(Models.Session session, int page, int itemsCount);
        Task<Models.Json.MeteoLogJsonModel> GetLastMeteoLogAsync(Models.Session session, int deviceId);

        Task<IEnumerable<Models.Json.ElectroLogJsonModel>> GetElectroLogsByPeriodAsync(Models.Session session, int deviceId, int period);
        Task<IEnumerable<Models.Json.ElectroLogJsonModel>> GetElectroLogsByPageAsync(Models.Session session, int deviceId, int page, int itemsCount);
        Task<IEnumerable<Models.Json.ElectroLogJsonModel>> GetElectrosLogsByPageAsync(Models.Session session, int page, int itemsCount);
        Task<Models.Json.ElectroLogJsonModel> GetLastElectroLogAsync(Models.Session session, int deviceId);

        Task<IEnumerable<Models.Json.DeviceLogJsonModel>> GetDeviceLogsByPeriodAsync(Models.Session session, int deviceId, int period);
        Task<IEnumerable<Models.Json.DeviceLogJsonModel>> GetDeviceLogsByPageAsync(Models.Session session, int deviceId, int page, int itemsCount);
        Task<IEnumerable<Models.Json.DeviceLogJsonModel>> GetDevicesLogsByPageAsync(Models.Session session, int page, int itemsCount);
        Task<Models.Json.DeviceLogJsonModel> GetLastDeviceLogsAsync(Models.Session session, int deviceId);

        Task<IEnumerable<Models.Json.RecentDevicesCodeJsonModel>> GetRecentDevicesByControllerId(Models.Session session, int controllerId);

        /// <summary>
        /// The family flag is a string while the type flag is an int; the two travel separately.
        /// </summary>
        Task<Models.Json.EmptyDeviceJsonModel> AddDeviceAsync(Models.Session session, int controllerId, string deviceName, int deviceTypeFlag, string deviceFalilyFlag);
        Task<Models.Json.CodesJsonModel> AddUnknownCodeToDeviceAsync(Models.Session session, int deviceId, int unknownCodeId, string codeName);

        Task<bool> RemoveCodeByIdAsync(Models.Session session, int codeId);
        
        Task<Models.Json.WizardSeqJsonModel> WizardCreateDoorOpenSensorAsync(Models.Session session, int controllerId, string deviceName);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateActionSensorAsync(Models.Session session, int controllerId, string deviceName);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateFloodSensorAsync(Models.Session session, int controllerId, string deviceName);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateConsoleAsync(Models.Session session, int controllerId, string deviceName);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateAlarmAsync(Models.Session session, int controllerId, string deviceName);
        /// <summary>
        /// Taps and sockets take two codes; the other wizards take only a name.
        /// </summary>
        Task<Models.Json.WizardSeqJsonModel> WizardCreateTapAsync(Models.Session session, int controllerId, string deviceName, string code1, string code2);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateSocketAsync(Models.Session session, int controllerId, string deviceName, string code1, string code2);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateMeteoAsync(Models.Session session, int controllerId, string deviceName, int meteoNumber);
        Task<Models.Json.WizardSeqJsonModel> WizardCreateCameraAsync(Models.Session session, int controllerId, string deviceName);
        /// <summary>
        /// Fetches the device that a wizard call created, using the sequence id from the
        /// WizardSeqJsonModel it returned.
        /// </summary>
        Task<Models.Json.DeviceJsonModel> GetWizardDeviceBySeqIdAsync(Models.Session session, int seqIid, int controllerId);
        Task<Models.Json.DeviceCodeJsonModel> GenereteDeviceCodesAsync(Models.Session session, int controllerId, int deviceType);
        Task<IEnumerable<Models.Json.WizardMeteoJsonModel>> GetMeteosAsync(Models.Session session, int controllerId);

        Task<IEnumerable<Models.Json.BaseDeviceJsonModel>> GetWidgetsAsync(Models.Session session);
        Task AddWidgetByDeviceId(Models.Session session, int deviceId);
        Task RemoveWidgetByDeviceId(Models.Session session, int deviceId);

        Task SaveCodeAsync(Models.Session session, int codeId, int deviceId, string name, int isActive);

        Task<IEnumerable<Models.Json.ScheduleJsonModel>> GetActionsAsync(Models.Session session);
        Task<IEnumerable<Models.Json.ScheduleJsonModel>> GetActionsByControllerIdAsync(Models.Session session, int controllerId);
        Task<IEnumerable<Models.Json.RoomJsonModel>> GetRoomsAsync(Models.Session session);
        Task<Models.Json.RoomJsonModel> GetRoomByIdAsync(Models.Session session, int roomId);
        Task<IEnumerable<Models.Json.CameraJsonModel>> GetCamerasAsync(Models.Session session);
        Task<Models.Json.RoomJsonModel> GetMainRoomAsync(Models.Session session);


        Task<IEnumerable<Models.Json.DeviceJsonModel>> GetDevicesAllAsync(Models.Session session);
        Task<IEnumerable<Models.Json.DeviceJsonModel>> GetDevicesByRoomIdAsync(Models.Session session, int roomId);
        /// <summary>
        /// ParentId is a string here, although IRoom.ParentId is an int.
        /// </summary>
        Task<Models.Json.RoomJsonModel> AddRoomAsync(Models.Session session, string title, string parentId, int position);
        /// <summary>
        /// Only the leading arguments are required; each unused source or target field falls back
        /// to zero, date to an empty string, and repetition to "0", the value of
        /// RepetitionType.NoRepetition.
        /// </summary>
        Task AddActionAsync(Models.Session session, string name, int actionMode, int isActive, int sourceControllerId, int sourceActionType, string sourceType, int targetControllerId, int targetActionType, int sourceDeviceId = 0, int sourceDeviceExternalId = 0, int sourceCodeId = 0, int sourceCodeExternalId = 0, int sourceSensorType = 0, int sourceOperationType = 0, float sourceValue = 0.0F, int sourceConfVal1 = 0, int sourceConfVal2 = 0, int sourceConfVal3 = 0, int sourceConfVal4 = 0, int sourceConfVal5 = 0, int sourceConfVal6 = 0, int sourceConfVal7 = 0, int sourceConfVal8 = 0, int sourceArmed = 0, string date = "", string repetition = "0", int targetDeviceId = 0, int targetDeviceExternalId = 0, int targetCodeId = 0, int targetCodeExternalId = 0, int targetConfVal1 = 0, int targetConfVal2 = 0, int targetConfVal3 = 0, int targetConfVal4 = 0, int targetConfVal5 = 0, int targetConfVal6 = 0, int targetConfVal7 = 0, int targetConfVal8 = 0, int targetArmed = 0);
        Task RemoveActionByIdAsync(Models.Session session, int actionId);
        Task<IEnumerable<Models.Json.EventJsonModel>> GetEventsAsync(Models.Session session);
        Task<IEnumerable<Models.Json.EventJsonModel>> GetEventsByDeviceIdAsync(Models.Session session, int deviceId);

        /// <summary>
        /// AtHomeFlag is an int flag that defaults to 0.
        /// </summary>
        Task SetControllerInfoAsync(Models.Session session, int controllerId, string phone, string pin, string controllerName, int atHomeFlag = 0);

        Task<Models.Json.BoilerJsonModel> GetBoilerByDeviceIdAsync(Models.Session session, int deviceId);
        /// <summary>
        /// Sets one boiler parameter by name, with an int value, for the given active zone.
        /// </summary>
        Task<bool> SetBoilerParameterAsync(Models.Session session, int deviceId, string paramName, int paramValue, int activeZone);
    }
}
