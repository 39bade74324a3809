using System;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Общий класс для показа сообщений и управления ими
    /// </summary>
    public interface IDialogManager
    {
        /// <summary>
        /// Сообщение с кнопкой Да и Нет
        /// </summary>
        void ShowYesNoMessage(string message, Action<DialogResult> resultAction);

        /// <summary>
        /// Сообщение с кнопкой Ок
        /// </summary>
        void ShowOkMessage(string message, Action<DialogResult> resultAction);

        /// <summary>
        /// Показать сообщение о прогрессе 
        /// </summary>
        IDialogProgress ShowProgress(string message);

        /// <summary>
        /// Закрыть диалоговое сообщение
        /// </summary>
        void CloseDialog();
    }
}
