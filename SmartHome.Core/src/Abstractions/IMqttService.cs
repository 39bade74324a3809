using System;
using System.Threading.Tasks;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Сервис для обработки mqtt сообщений
    /// </summary>
    public interface IMqttService
    {
        /// <summary>
        /// Подключен ли сервис
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Событие закрытия соединения
        /// </summary>
        event EventHandler ConnectionClosed;

        /// <summary>
        /// Новое mqtt собщение
        /// </summary>
        event EventHandler<MqttMessage> MqttMessageReceived;

        /// <summary>
        /// Подключение к серверу mqtt
        /// </summary>
        Task ConnectAsync(string login, string password, string clientId = "");

        /// <summary>
        /// Отключение 
        /// </summary>
        Task DisconnectAsync();

        /// <summary>
        /// Подписка на topic 
        /// </summary>
        void Subscribe(string topic, byte qos = 0);

        /// <summary>
        /// Отписка от topic
        /// </summary>
        void Unsubscribe(string topic);
    }
}
