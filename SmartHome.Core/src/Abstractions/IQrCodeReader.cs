using System;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Класс для чтения и декодирования Qr кодов
    /// </summary>
    public interface IQrCodeReader
    {
        /// <summary>
        /// Событие что куда-то ткунли по сканеру и он захватил код
        /// </summary>
        event EventHandler<QrCodeResult> ScannerResult;

        /// <summary>
        /// запускает сканнер
        /// </summary>
        void StartScanner();

        /// <summary>
        /// останавливает сканнер
        /// </summary>
        void StopScanner();
    }
}
