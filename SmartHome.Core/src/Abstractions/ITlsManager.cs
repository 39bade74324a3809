using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Основной класс для работы с сервером
    /// </summary>
    public interface ITlsManager
    {
        #region Common Part

        /// <summary>
        /// Событие если прошел вход в аккаунт
        /// </summary>
        event EventHandler<string> LoginUpdated;

        /// <summary>
        /// Событие если состояни авторизации изменилось
        /// </summary>
        event EventHandler<bool> OnlineUpdated;

        /// <summary>
        /// Статус авторизации
        /// </summary>
        bool IsLogin { get; }

        /// <summary>
        /// Id пользователя
        /// </summary>
        int GetUserId { get; }

        /// <summary>
        /// Данные для логина
        /// </summary>
        LoginModel LoginInfo { get; }

        /// <summary>
        /// Тип статуса пользователя
        /// </summary>
        bool IsOnline { get; }

        /// <summary>
        /// Настройки компании
        /// </summary>
        CompanySettingsModel CompanySettings { get; }

        /// <summary>
        /// Получить версию Api сервера
        /// </summary>
        /// <returns></returns>
        Task<string> GetApiVersionAsync();

        #endregion

        #region User

        /// <summary>
        /// Вход пользователя/компании
        /// </summary>
        Task<bool> LoginAsync(LoginModel loginModel);

        /// <summary>
        /// Регистрация пользователя
        /// </summary>
        Task<bool> RegistrationUserAsync(UserRegistrationModel userRegistrationModel);

        /// <summary>
        /// Получить информацию о пользователе из локального хранилища
        /// </summary>
        Task<UserProfileModel> GetUserProfileAsync();

        /// <summary>
        /// Выход из аккаунта
        /// </summary>
        Task LogoutAsync();

        /// <summary>
        /// Обновить данные пользователя
        /// </summary>
        Task<UserProfileModel> UpdateUserInfoAsync(UserProfileModel userInfoModel);

        /// <summary>
        /// Обновление E-Mail адреса
        /// </summary>
        /// <param name="email"></param>
        Task<bool> UpdateUserEmailAsync(string email);

        /// <summary>
        /// Обновление пароля
        /// </summary>
        Task<bool> UpdateUserPasswordAsync(string oldPassword, string newPassword);

        /// <summary>
        /// Получить настройки компании
        /// </summary>
        Task<CompanySettingsModel> GetCompanySettingsAsync();

        /// <summary>
        /// Сброс пароля
        /// </summary>
        /// <param name="email"></param>
        Task<bool> ResetPassword(string email);

        /// <summary>
        /// Получить список стран
        /// </summary>
        Task<IEnumerable<CountryModel>> GetCountriesAsync();

        #endregion

        #region Messages

        /// <summary>
        /// Получить список тем сообщения
        /// </summary>
        Task<IEnumerable<MessageModel>> GetMessageThemesAsync();

        /// <summary>
        /// Получить список истории одного сообщения
        /// </summary>
        Task<IEnumerable<MessageModel>> GetMessageByThemeAsync(IMessage themeMessage);

        /// <summary>
        /// Создать сообщение
        /// </summary>
        Task<bool> CreateMessageAsync(string theme, string message);

        /// <summary>
        /// Отправить сообщение
        /// </summary>
        Task<bool> SendMessageAsync(MessageModel mainMessage, string newMessage);

        /// <summary>
        /// Удалить сообщение
        /// </summary>
        Task<bool> RemoveMessageAsync(int messageId);

        /// <summary>
        /// Прочитать сообщение
        /// </summary>
        Task<bool> ReadMessageAsync(int messageId);

        /// <summary>
        /// Вернуть сообщение
        /// </summary>
        Task<bool> ReturnMessageAsync(int messageId);

        #endregion

        #region Controllers

        /// <summary>
        /// Получить список контроллеров
        /// </summary>
        Task<IEnumerable<ControllerModel>> GetControllersAsync();

        /// <summary>
        /// Изменить состояние контроллера
        /// </summary>
        Task<bool> ArmedControllerAsync(IController controller);

        /// <summary>
        /// Обновить данные контроллера(камер, устройств и т.д.)
        /// </summary>
        Task<ControllerModel> GetControllerAsync(IController controller);

        /// <summary>
        /// Получить дополнительные настройки профиля
        /// </summary>
        /// <returns></returns>
        Task<string> GetControllerAddInfoAsync();

        /// <summary>
        /// Удалить контроллер
        /// </summary>
        Task<bool> RemoveControllerAsync(IController controller);

        /// <summary>
        /// Обновить свойства контроллера(список устройств, камер)
        /// </summary>
        Task<bool> UpdateControllerDeviceAsync(IController controller);

        /// <summary>
        /// Установить локацию устройству по GPS
        /// </summary>
        /// <param name="location">Положение устройства</param>
        /// <param name="controller">Контроллер</param>
        /// <returns></returns>
        Task<bool> SetControllerLocationAsync(ControllerModel controller, LocationModel location);

        /// <summary>
        /// Получить список неизвестных устройств у этого контроллера
        /// </summary>
        Task<IEnumerable<UnknownCodeModel>> GetUnknownCodesByControllerAsync(IController controller);

        #endregion

        #region Devices

        /// <summary>
        /// Получить список устройств которые стоят у контроллера
        /// </summary>
        Task<IEnumerable<DeviceModel>> GetDevicesByControllerAsync(IController controller);

        /// <summary>
        /// получить список устройств по типу
        /// </summary>
        Task<IEnumerable<DeviceModel>> GetDevicesByType(DeviceType deviceType);

        /// <summary>
        /// Получить устройство по Id
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        Task<DeviceModel> GetDevicesByDeviceIdAsync(int deviceId);

        /// <summary>
        /// Получить состояния устройства
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        Task<DeviceModel> GetDeviceAsync(IBaseDevice device);

        /// <summary>
        /// Удалить устройство
        /// </summary>
        Task<bool> RemoveDeviceAsync(IDevice device);

        /// <summary>
        /// Обновить данные об устройстве
        /// </summary>
        Task<bool> UpdateDeviceAsync(IDevice device);

        /// <summary>
        /// Получить список кнопок устройства
        /// </summary>
        Task<IEnumerable<CodeModel>> GetCodesByDeviceAsync(IBaseDevice device);

        /// <summary>
        /// Отправить код на устройство
        /// </summary>
        Task<bool> SendButtonCodeAsync(IDevice device, ICode code);

        /// <summary>
        /// Получить список логов устройства
        /// </summary>
        /// <param name="device"></param>
        /// <param name="period">Период в днях</param>
        Task<IEnumerable<DeviceLogModel>> GetDeviceLogsByPeriodAsync(IBaseDevice device, int period);

        /// <summary>
        /// Получить список логов устройства
        /// </summary>
        /// <param name="device"></param>
        /// <param name="page">страница</param>
        /// <param name="itemsCount">количество записей в странице</param>
        Task<IEnumerable<DeviceLogModel>> GetDeviceLogsByPageAsync(IBaseDevice device, int page,
                                                                                         int itemsCount);

        /// <summary>
        /// Получить список показаний устройства для журнала
        /// </summary>
        /// <param name="page">страница</param>
        /// <param name="itemsCount">количество записей в странице</param>
        Task<IEnumerable<DeviceLogModel>> GetDevicesLogsByPageAsync(int page, int itemsCount);

        /// <summary>
        /// Получить список показаний метеостанции
        /// </summary>
        /// <param name="device"></param>
        /// <param name="period">Период в днях</param>
        Task<IEnumerable<MeteoLogModel>> GetMeteoLogsByPeriodAsync(IBaseDevice device, int period);

        /// <summary>
        /// Получить список показаний метеостанции
        /// </summary>
        /// <param name="device"></param>
        /// <param name="page">страница</param>
        /// <param name="itemsCount">количество записей в странице</param>
        /// <returns></returns>
        Task<IEnumerable<MeteoLogModel>> GetMeteoLogsByPageAsync(IBaseDevice device, int page, int itemsCount);

        /// <summary>
        /// Получить список показаний метеостанций для журнала
        /// </summary>
        /// <param name="page">страница</param>
        /// <param name="itemsCount">количество записей в странице</param>
        Task<IEnumerable<MeteoLogModel>> GetMeteosLogsByPageAsync(int page, int itemsCount);

        /// <summary>
        /// Получить список показаний электадчиков
        /// </summary>
        /// <param name="device"></param>
        /// <param name="period">Период в днях</param>
        Task<IEnumerable<ElectroLogModel>> GetElectroLogsByPeriodAsync(IBaseDevice device, int period);

        /// <summary>
        /// Получить список показаний электосчетчика
        /// </summary>
        /// <param name="device"></param>
        /// <param name="page">страница</param>
        /// <param name="itemsCount">количество записей в странице</param>
        /// <returns></returns>
        Task<IEnumerable<ElectroLogModel>> GetElectroLogsByPageAsync(IBaseDevice device, int page,
            int itemsCount);

        /// <summary>
        /// Получить список показаний электосчетчика для журнала
        /// </summary>
        /// <param name="page">страница</param>
        /// <param name="itemsCount">количество записей в странице</param>
        Task<IEnumerable<ElectroLogModel>> GetElectrosLogsByPageAsync(int page, int itemsCount);

        /// <summary>
        /// Получить последние показания обычного устройства
        /// </summary>
        Task<DeviceLogModel> GetLastDeviceLogAsync(IBaseDevice device);

        /// <summary>
        /// Получить последние показания метеостанции
        /// </summary>
        Task<MeteoLogModel> GetLastMeteoLogAsync(IBaseDevice device);

        /// <summary>
        /// Получить последние показания электрического устройства
        /// </summary>
        Task<ElectroLogModel> GetLastElectroLogAsync(IBaseDevice device);

        /// <summary>
        /// Получить список устройств комнаты
        /// </summary>
        Task<IEnumerable<DeviceModel>> GetDevicesByRoomAsync(IRoom room);

        /// <summary>
        /// Добавить или обновить устройство
        /// </summary>
        Task<int?> AddDeviceAsync(DeviceForAddModel deviceModel);

        /// <summary>
        /// Добавить неизвестный код в существующее устройство
        /// </summary>
        /// <param name="device">ид устройства которому нужно добавить</param>
        /// <param name="unknownCode"></param>
        /// <returns></returns>
        Task<CodeModel> AddUnknownCodeToDeviceAsync(DeviceModel device, UnknownCodeModel unknownCode);

        /// <summary>
        /// Удалить код
        /// </summary>
        Task<bool> RemoveCodeAsync(ICode code);

        #endregion

        #region Widget

        /// <summary>
        /// Добавление из визарда устройства типа "Бойлер", "Температура", "Освещение"
        /// </summary>
        /// <param name="controller">контроллер</param>
        /// <param name="deviceName">название</param>
        /// <param name="wizardType">тип устройства</param>
        Task<DeviceModel> AddWizardDeviceAsync(IController controller, string deviceName, WizardType wizardType);

        /// <summary>
        /// Добавить визардом метеодатчик
        /// </summary>
        Task<DeviceModel> AddWizardMeteoDeviceAsync(IController controller, string deviceName, int number);

        /// <summary>
        /// Получить список метеостанций
        /// </summary>
        Task<IEnumerable<MeteoInfoModel>> GetMeteosAsync(IController controller);

        /// <summary>
        /// Получить список виджетов
        /// </summary>
        Task<IEnumerable<IBaseDevice>> GetWidgetsAsync();

        /// <summary>
        /// Добаить виджет
        /// </summary>
        /// <param name="device">Устройство к которому добавляется виджет</param>
        /// <returns>Удачно ли прошло действие</returns>
        Task<bool> AddWidgetByDeveice(IBaseDevice device);

        /// <summary>
        /// Удалить виджет
        /// </summary>
        Task<bool> RemoveWidgetByDeveice(IBaseDevice device);

        #endregion

        #region Actions

        /// <summary>
        /// Получить список действий
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<ActionModel>> GetActionsAsync();

        /// <summary>
        /// Получить действия относящиеся к комплексам
        /// </summary>
        Task<IEnumerable<ActionModel>> GetActionsByControllerAsync(IController controller);

        /// <summary>
        /// Удалить действие
        /// </summary>
        Task<bool> RemoveActionAsync(ActionModel action);

        #endregion

        /// <summary>
        /// Получить список комнат
        /// </summary>
        Task<IEnumerable<RoomModel>> GetRoomsAsync();

        /// <summary>
        /// Cameras as known to the server; IDataProvider.GetCamerasAsync reads the local copy
        /// instead.
        /// </summary>
        Task<IEnumerable<CameraModel>> GetCamerasAsync();

        /// <summary>
        /// Получить список все устройства
        /// </summary>
        Task<IEnumerable<DeviceModel>> GetDevicesAllAsync();

        /// <summary>
        /// Установить имя и комнату кнопке
        /// </summary>
        Task<bool> SaveCodeAsync(ICode code);

        /// <summary>
        /// Установить имя и комнату контроллеру
        /// </summary>
        Task<bool> SaveControllerInfoAsync(IController controller);


        #region Boiler

        /// <summary>
        /// Получить информацию о бойлере
        /// </summary>
        Task<BoilerModel> GetBoilerByDeviceIdAsync(IDevice device);

        /// <summary>
        /// Sends one boiler parameter at a time; activeZone picks the zone the value applies to.
        /// </summary>
        Task<bool> SetBoilerParameterAsync(int deviceId, BoilerParamType paramType, int paramValue, int activeZone);

        #endregion

        /// <summary>
        /// Creates an automation that links a source event to a target action under the given armed
        /// mode.
        /// </summary>
        Task<bool> AddActionAsync(string name, ArmedMode mode, bool isActive, ActionSourceModel sourceAction, ActionTargetModel targetAction);
    }
}
