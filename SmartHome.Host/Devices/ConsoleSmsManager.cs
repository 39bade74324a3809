// Stands in for the phone's SMS sender (ISmsManager): prints each SMS instead of sending it.
using System.IO;
using SmartHome.Core.Abstractions;

namespace SmartHome.Host.Devices
{
    public class ConsoleSmsManager : ISmsManager
    {
        private readonly TextWriter output;

        public ConsoleSmsManager(TextWriter output)
        {
            this.output = output;
        }

        public bool IsSupported => true;

        public void SendSmsMessage(string phone, string message) => output.WriteLine($"SMS to {phone}: {message}");
    }
}
