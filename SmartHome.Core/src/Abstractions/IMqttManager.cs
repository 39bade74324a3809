using System;
using System.Threading.Tasks;
using SmartHome.Core.Models;
using JsonModels = SmartHome.Core.Models.Json;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Менеджер для передачи событий по MQTT
    /// </summary>
    public interface IMqttManager
    {
        #region Handle Events

        /// <summary>
        /// Добавленн новый код на контроллер
        /// </summary>
        event EventHandler<UnknownCodeModel> UnknownCodeAdded;

        /// <summary>
        /// Если код был вызван
        /// </summary>
        event EventHandler<JsonModels.BaseCodeJsonModel> CodeInvoked;

        #endregion

        #region Main

        /// <summary>
        /// Подключиться к серверу
        /// </summary>
        Task ConnectAsync(LoginModel login);

        /// <summary>
        /// Отключиться от сервера сервера
        /// </summary>
        Task DisconnectAsync();

        #endregion

        #region Unknown Code

        /// <summary>
        /// Подписка на добавленный код
        /// </summary>
        void SubscribeToUnknownCode();

        /// <summary>
        /// Вызван код устройства 
        /// </summary>
        void SubscribeToCodeInvoke();

        /// <summary>
        /// Отписка от добавленного кода
        /// </summary>
        void UnsubscribeToUnknownCode();

        /// <summary>
        /// Отписка от вызванного кода
        /// </summary>
        void UnsubscribeToCodeInvoke();

        #endregion
    }
}
