namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Класс для работы с СМС
    /// </summary>
    public interface ISmsManager
    {
        /// <summary>
        /// Поддерживает ли устройство смс
        /// </summary>
        bool IsSupported { get; }

        /// <summary>
        /// Отправка смс
        /// </summary>
        void SendSmsMessage(string phone, string message);
    }
}
