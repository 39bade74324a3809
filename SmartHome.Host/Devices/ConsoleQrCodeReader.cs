// Stands in for the phone camera's QR scanner (IQrCodeReader): the code is the text the user answers.
using System;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Host.Devices
{
    public class ConsoleQrCodeReader : IQrCodeReader
    {
        private readonly ConsolePrompts prompts;
        private bool scanning;

        public ConsoleQrCodeReader(ConsolePrompts prompts)
        {
            this.prompts = prompts;
        }

        public event EventHandler<QrCodeResult> ScannerResult;

        public void StartScanner()
        {
            scanning = true;
            prompts.Ask("QR code scanned? answer with its text", text =>
            {
                if (scanning)
                    ScannerResult?.Invoke(this, new QrCodeResult { Result = text });
            }, "qr-scan");
        }

        public void StopScanner() => scanning = false;
    }
}
