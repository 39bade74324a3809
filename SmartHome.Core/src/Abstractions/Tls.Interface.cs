/*
 * Async contract for a service client that covers accounts, messages, controllers, devices, sensor
 * logs, device wizards, widgets, actions, rooms and boilers. LoginAsync and RegistrationUserAsync
 * each return a Session. Every other method except ResetPassword, GetCountriesAsync and
 * GetApiVersionAsync takes a Session as its first argument, so callers obtain one before anything
 * else. Results are Core.Models.Json model types, bool values, a string, or a bare Task. The
 * TokenNotValid event lets an implementation notify subscribers about an invalid token.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SmartHome.Core.Abstractions
{
    public interface ITlsService
    {
        /// <summary>
        /// Handlers receive a LoginInfo, not a Session; when the event is raised is up to the
        /// implementation.
        /// </summary>
        event EventHandler<Core.Models.LoginInfo> TokenNotValid;

        /// <summary>
        /// Both take an email and a password and return the Session that the session-based methods
        /// below require.
        /// </summary>
        Task<Core.Models.Session> LoginAsync(string email, string password);
        Task<Core.Models.Session> RegistrationUserAsync(string email, string password);

        /// <summary>
        /// Each profile call returns a UserInfoJsonModel, so callers can refresh their local copy
        /// from the returned value.
        /// </summary>
        Task<Core.Models.Json.UserInfoJsonModel> GetUserInfoAsync(Core.Models.Session session);
        /// <summary>
        /// sex is a plain int, so an enum value such as SexType must be cast before the call.
        /// </summary>
        Task<Core.Models.Json.UserInfoJsonModel> UpdateUserInfoAsync(Core.Models.Session session, string userName, int sex, string countryCode, string phone);
        Task<Core.Models.Json.UserInfoJsonModel> ChangeUserEmailAsync(Core.Models.Session session, string email);
        /// <summary>
        /// The old password comes first and the new one second; both are strings, so swapped
        /// arguments still compile.
        /// </summary>
        Task<Core.Models.Json.UserInfoJsonModel> ChangeUserPasswordAsync(Core.Models.Session session, string oldPasswrod, string newPassword);

        Task<Core.Models.Json.CompanySettingsJsonModel> GetCompanySettingsAsync(Core.Models.Session session);

        /// <summary>
        /// Needs no Session and returns only a bool, so the result alone does not say why a reset
        /// failed.
        /// </summary>
        Task<bool> ResetPassword(string email);

        /// <summary>
        /// The country list can also be fetched without a Session.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.CountryJsonModel>> GetCountriesAsync();

        /// <summary>
        /// Themes and the messages inside a theme both use MessageJsonModel as their item type.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.MessageJsonModel>> GetMessageThemesAsync(Core.Models.Session session);
        Task<IEnumerable<Core.Models.Json.MessageJsonModel>> GetMessagesByThemeIdAsync(Core.Models.Session session, int themeId);
        /// <summary>
        /// date is passed as a string, so the implementation, not the type system, decides its
        /// format.
        /// </summary>
        Task<bool> CreateMessageAsync(Core.Models.Session session, int messageId, string theme, string message, string date);
        /// <summary>
        /// These three act on one message by id, and each returns a bool.
        /// </summary>
        Task<bool> RemoveMessageAsync(Core.Models.Session session, int messageId);
        Task<bool> ReadMessageAsync(Core.Models.Session session, int messageId);
        Task<bool> ReturnMessageAsync(Core.Models.Session session, int messageId);

        /// <summary>
        /// The controller list and the single-controller lookup both use ControllerJsonModel.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.ControllerJsonModel>> GetControllersAsync(Core.Models.Session session);
        Task<Core.Models.Json.ControllerJsonModel> GetControllerByIdAsync(Core.Models.Session session, int controllerId);
        /// <summary>
        /// Returns only a bool; the resulting state can be read back afterwards, for example with
        /// GetControllerByIdAsync.
        /// </summary>
        Task<bool> ArmedController(Core.Models.Session session, int controllerId);
        Task<Core.Models.Json.ControllerAddInfoJsonModel> GetControllerAddInfoAsync(Core.Models.Session session);
        /// <summary>
        /// These three return a bare Task with no result value, so failures can surface only
        /// through the Task itself.
        /// </summary>
        Task RemoveControllerAsync(Core.Models.Session session, int controllerId);
        Task UpdateControllerAsync(Core.Models.Session session, int controllerId);
        Task UpdateControllerDevicesAsync(Core.Models.Session session, int controllerId);
        /// <summary>
        /// Latitude and longitude are doubles, and the call returns a bool.
        /// </summary>
        Task<bool> SetControllerLocationAsync(Core.Models.Session session, int controllerId, double latitude, double longitude);

        /// <summary>
        /// Needs no Session and returns the version as a string.
        /// </summary>
        Task<string> GetApiVersionAsync();

        /// <summary>
        /// Device lookups run by controller, by type id or by device id; typeId is an int, so a
        /// DeviceType value needs a cast.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.DeviceJsonModel>> GetDevicesByControllerIdAsync(Core.Models.Session session, int controllerId);

        Task<IEnumerable<Core.Models.Json.DeviceJsonModel>> GetDevicesByTypeIdAsync(Core.Models.Session session, int typeId);
        Task<Core.Models.Json.DeviceJsonModel> GetDeviceByIdAsync(Core.Models.Session currentSession, int deviceId);
        /// <summary>
        /// Codes are filtered by both the controller id and the device id.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.CodesJsonModel>> GetCodesByControllerIdAndDeviceIdAsync(Core.Models.Session session, int controllerId, int deviceId);
        /// <summary>
        /// Identifies its target by controller name and by external ids rather than internal Ids,
        /// so callers pass the ExternalId values from IDevice and ICode.
        /// </summary>
        Task<bool> SendButtonEventAsync(Core.Models.Session session, string controllerName, int deviceExternalId, int codeExternalId, int deviceType);
        Task RemoveDeviceAsync(Core.Models.Session session, int deviceId);
        /// <summary>
        /// isActive is an int, matching IDevice.IsActive, not a bool.
        /// </summary>
        Task UpdateDeviceAsync(Core.Models.Session session, int deviceId, string name, int isActive);

        /// <summary>
        /// Each log family (meteo, electro, device) has the same four shapes: by period for one
        /// device, by page for one device, by page with no device filter, and the latest entry.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.MeteoLogJsonModel>> GetMeteoLogsByPeriodAsync(Core.Models.Session session, int deviceId, int period);
        /// <summary>
        /// page and itemsCount select the slice, and this contract does not fix whether page counts
        /// from 0 or 1.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.MeteoLogJsonModel>> GetMeteoLogsByPageAsync(Core.Models.Session session, int deviceId, int page, int itemsCount);
        /// <summary>
        /// The plural Meteos form takes no deviceId; the electro and device families follow the
        /// same pattern.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.MeteoLogJsonModel>> GetMeteosLogsByPageAsync(Core.Models.Session session, int page, int itemsCount);
        Task<Core.Models.Json.MeteoLogJsonModel> GetLastMeteoLogAsync(Core.Models.Session session, int deviceId);

        Task<IEnumerable<Core.Models.Json.ElectroLogJsonModel>> GetElectroLogsByPeriodAsync(Core.Models.Session session, int deviceId, int period);
        Task<IEnumerable<Core.Models.Json.ElectroLogJsonModel>> GetElectroLogsByPageAsync(Core.Models.Session session, int deviceId, int page, int itemsCount);
        Task<IEnumerable<Core.Models.Json.ElectroLogJsonModel>> GetElectrosLogsByPageAsync(Core.Models.Session session, int page, int itemsCount);
        Task<Core.Models.Json.ElectroLogJsonModel> GetLastElectroLogAsync(Core.Models.Session session, int deviceId);

        Task<IEnumerable<Core.Models.Json.DeviceLogJsonModel>> GetDeviceLogsByPeriodAsync(Core.Models.Session session, int deviceId, int period);
        Task<IEnumerable<Core.Models.Json.DeviceLogJsonModel>> GetDeviceLogsByPageAsync(Core.Models.Session session, int deviceId, int page, int itemsCount);
        Task<IEnumerable<Core.Models.Json.DeviceLogJsonModel>> GetDevicesLogsByPageAsync(Core.Models.Session session, int page, int itemsCount);
        /// <summary>
        /// Despite the plural name, this returns a single DeviceLogJsonModel.
        /// </summary>
        Task<Core.Models.Json.DeviceLogJsonModel> GetLastDeviceLogsAsync(Core.Models.Session session, int deviceId);

        /// <summary>
        /// Returns RecentDevicesCodeJsonModel items for a single controller.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.RecentDevicesCodeJsonModel>> GetRecentDevicesByControllerId(Core.Models.Session session, int controllerId);

        /// <summary>
        /// Returns an EmptyDeviceJsonModel; the type flag is an int, while the family flag is a
        /// string.
        /// </summary>
        Task<Core.Models.Json.EmptyDeviceJsonModel> AddDeviceAsync(Core.Models.Session session, int controllerId, string deviceName, int deviceTypeFlag, string deviceFalilyFlag);
        /// <summary>
        /// Attaches the code identified by unknownCodeId to an existing device under codeName and
        /// returns a CodesJsonModel.
        /// </summary>
        Task<Core.Models.Json.CodesJsonModel> AddUnknownCodeToDeviceAsync(Core.Models.Session session, int deviceId, int unknownCodeId, string codeName);

        Task<bool> RemoveCodeByIdAsync(Core.Models.Session session, int codeId);
        
        /// <summary>
        /// Each wizard call returns a WizardSeqJsonModel; GetWizardDeviceBySeqIdAsync takes a
        /// sequence id plus the controller id and returns a DeviceJsonModel.
        /// </summary>
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateDoorOpenSensorAsync(Core.Models.Session session, int controllerId, string deviceName);
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateActionSensorAsync(Core.Models.Session session, int controllerId, string deviceName);
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateFloodSensorAsync(Core.Models.Session session, int controllerId, string deviceName);
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateConsoleAsync(Core.Models.Session session, int controllerId, string deviceName);
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateAlarmAsync(Core.Models.Session session, int controllerId, string deviceName);
        /// <summary>
        /// The tap and socket wizards take two code strings in addition to the name.
        /// </summary>
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateTapAsync(Core.Models.Session session, int controllerId, string deviceName, string code1, string code2);
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateSocketAsync(Core.Models.Session session, int controllerId, string deviceName, string code1, string code2);
        /// <summary>
        /// The meteo wizard takes a meteoNumber, and GetMeteosAsync lists WizardMeteoJsonModel
        /// items for a controller.
        /// </summary>
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateMeteoAsync(Core.Models.Session session, int controllerId, string deviceName, int meteoNumber);
        Task<Core.Models.Json.WizardSeqJsonModel> WizardCreateCameraAsync(Core.Models.Session session, int controllerId, string deviceName);
        Task<Core.Models.Json.DeviceJsonModel> GetWizardDeviceBySeqIdAsync(Core.Models.Session session, int seqIid, int controllerId);
        /// <summary>
        /// Produces codes for a device type on a controller and returns them in one
        /// DeviceCodeJsonModel.
        /// </summary>
        Task<Core.Models.Json.DeviceCodeJsonModel> GenereteDeviceCodesAsync(Core.Models.Session session, int controllerId, int deviceType);
        Task<IEnumerable<Core.Models.Json.WizardMeteoJsonModel>> GetMeteosAsync(Core.Models.Session session, int controllerId);

        /// <summary>
        /// Widgets are listed as BaseDeviceJsonModel items and are added or removed by device id.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.BaseDeviceJsonModel>> GetWidgetsAsync(Core.Models.Session session);
        Task AddWidgetByDeviceId(Core.Models.Session session, int deviceId);
        Task RemoveWidgetByDeviceId(Core.Models.Session session, int deviceId);

        /// <summary>
        /// Saves a code's name and int isActive flag, passing deviceId together with codeId.
        /// </summary>
        Task SaveCodeAsync(Core.Models.Session session, int codeId, int deviceId, string name, int isActive);

        /// <summary>
        /// Actions come back as ScheduleJsonModel items, either unfiltered or for a single
        /// controller.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.ScheduleJsonModel>> GetActionsAsync(Core.Models.Session session);
        Task<IEnumerable<Core.Models.Json.ScheduleJsonModel>> GetActionsByControllerIdAsync(Core.Models.Session session, int controllerId);
        Task<IEnumerable<Core.Models.Json.RoomJsonModel>> GetRoomsAsync(Core.Models.Session session);
        Task<Core.Models.Json.RoomJsonModel> GetRoomByIdAsync(Core.Models.Session session, int roomId);


        /// <summary>
        /// Returns devices with no controller or type filter.
        /// </summary>
        Task<IEnumerable<Core.Models.Json.DeviceJsonModel>> GetDevicesAllAsync(Core.Models.Session session);
        /// <summary>
        /// The first nine parameters are required. Every other one defaults to zero, except date,
        /// which defaults to an empty string, and repetition, which defaults to the string "0".
        /// Source and target parameters each carry ids plus confVal1 to confVal8, and sourceValue
        /// is a float. C# takes the default values from the static type at the call site, so calls
        /// made through this interface use these defaults. Named arguments let a caller set only
        /// the optional fields it needs.
        /// </summary>
        Task AddActionAsync(Core.Models.Session session, string name, int actionMode, int isActive, int sourceControllerId, int sourceActionType, string sourceType, int targetControllerId, int targetActionType, int sourceDeviceId = 0, int sourceDeviceExternalId = 0, int sourceCodeId = 0, int sourceCodeExternalId = 0, int sourceSensorType = 0, int sourceOperationType = 0, float sourceValue = 0.0F, int sourceConfVal1 = 0, int sourceConfVal2 = 0, int sourceConfVal3 = 0, int sourceConfVal4 = 0, int sourceConfVal5 = 0, int sourceConfVal6 = 0, int sourceConfVal7 = 0, int sourceConfVal8 = 0, int sourceArmed = 0, string date = "", string repetition = "0", int targetDeviceId = 0, int targetDeviceExternalId = 0, int targetCodeId = 0, int targetCodeExternalId = 0, int targetConfVal1 = 0, int targetConfVal2 = 0, int targetConfVal3 = 0, int targetConfVal4 = 0, int targetConfVal5 = 0, int targetConfVal6 = 0, int targetConfVal7 = 0, int targetConfVal8 = 0, int targetArmed = 0);
        Task RemoveActionByIdAsync(Core.Models.Session session, int actionId);

        /// <summary>
        /// atHomeFlag is optional and defaults to 0; phone, pin and controllerName are required
        /// strings.
        /// </summary>
        Task SetControllerInfoAsync(Core.Models.Session session, int controllerId, string phone, string pin, string controllerName, int atHomeFlag = 0);

        Task<Core.Models.Json.BoilerJsonModel> GetBoilerByDeviceIdAsync(Core.Models.Session session, int deviceId);
        /// <summary>
        /// Sets one named parameter to an int value, and activeZone is passed with every change.
        /// </summary>
        Task<bool> SetBoilerParameterAsync(Core.Models.Session session, int deviceId, string paramName, int paramValue, int activeZone);
    }
}
