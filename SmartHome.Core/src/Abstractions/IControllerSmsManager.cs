namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Controls a controller by SMS; each command needs the controller's phone number and PIN and
    /// returns nothing, so delivery is not confirmed here.
    /// </summary>
    public interface IControllerSmsManager
    {
        /// <summary>
        /// Вариант упрвления контроллером с помощью СМС
        /// </summary>
        /// <returns></returns>
        void ControllerAlarm(string phoneNumber, string pin, bool turnOn);

        /// <summary>
        /// Отправить код
        /// </summary>
        void SendCode(string phoneNumber, string pin, string code);

        /// <summary>
        /// USSD запрос
        /// </summary>
        void SendUssd(string phoneNumber, string pin, string ussdCode);
    }
}
