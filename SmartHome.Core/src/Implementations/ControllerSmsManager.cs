/*
 * Builds controller command texts from fixed templates and sends them as SMS through ISmsManager.
 * Each method first checks IsSupported and quietly does nothing when sending is not available; the
 * PIN always starts the text.
 */
using SmartHome.Core.Abstractions;

namespace SmartHome.Core.Implementations
{
    class ControllerSmsManager : IControllerSmsManager
    {
        private const string CONTROLLER_ALARM_ON_COMMAND_FORMAT = "{0}#SF";
        private const string CONTROLLER_ALARM_OFF_COMMAND_FORMAT = "{0}#CF";
        /// <summary>
        /// With pin 1234 and code 7 the text is 1234#cod#7.
        /// </summary>
        private const string CODE_SEND_COMMAND_FORMAT = "{0}#cod#{1}";
        private const string CODE_ON_COMMAND_FORMAT = "{0}#cod#{1}#0";
        private const string CODE_OFF_COMMAND_FORMAT = "{0}#cod#{1}#1";
        /// <summary>
        /// USSD uses '*' instead of '#': pin 1234 and code 100 give 1234*100.
        /// </summary>
        private const string CODE_SEND_USSD_FORMAT = "{0}*{1}";

        private readonly ISmsManager smsManager;

        public ControllerSmsManager(ISmsManager smsManager)
        {
            this.smsManager = smsManager;
        }

        public void ControllerAlarm(string phoneNumber, string pin, bool turnOn)
        {
            if (!smsManager.IsSupported)
                return;
            // turnOn picks the suffix: pin 1234 sends 1234#SF to turn the alarm on and 1234#CF to
            // turn it off.
            if (turnOn)
                smsManager.SendSmsMessage(phoneNumber, string.Format(CONTROLLER_ALARM_ON_COMMAND_FORMAT, pin));
            else
                smsManager.SendSmsMessage(phoneNumber, string.Format(CONTROLLER_ALARM_OFF_COMMAND_FORMAT, pin));
        }

        public void SendCode(string phoneNumber, string pin, string code)
        {
            if (!smsManager.IsSupported)
                return;
            smsManager.SendSmsMessage(phoneNumber, string.Format(CODE_SEND_COMMAND_FORMAT, pin, code));
        }

        public void SendUssd(string phoneNumber, string pin, string ussdCode)
        {
            if (!smsManager.IsSupported)
                return;
            smsManager.SendSmsMessage(phoneNumber, string.Format(CODE_SEND_USSD_FORMAT, pin, ussdCode));
        }
    }
}
