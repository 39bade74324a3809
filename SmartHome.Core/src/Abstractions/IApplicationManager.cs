using System;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Взаимодействие с приложением (переход между страницами и т.д.)
    /// </summary>
    public interface IApplicationManager : INetworkManager
    {
        /// <summary>
        /// Смена ориентации экрана
        /// </summary>
        event EventHandler<ScreenOrientationType> OrientationChanged;

        /// <summary>
        /// Версия приложение
        /// </summary>
        string AppVersion { get; }

        /// <summary>
        /// Диспетчер для запуска в главном потоке
        /// </summary>
        IDispatcher Dispatcher { get; }

        /// <summary>
        /// Доступен ли интернет
        /// </summary>
        bool IsNetworkConnected { get; }

        /// <summary>
        /// Класс диалогов
        /// </summary>
        IDialogManager DialogManager { get; }

        /// <summary>
        /// Показать короткое сообщение
        /// </summary>
        void ShowSnackbar(string message, string buttonText, Action buttonAction);

        /// <summary>
        /// Показать уведомление в панели сообщений
        /// </summary>
        void ShowNotification(string message);

        /// <summary>
        /// Полный выход из приложения
        /// </summary>
        void ExitFromApplication();

        /// <summary>
        /// В браузере открыть ссылку
        /// </summary>
        void OpenUrl(Uri url);

        /// <summary>
        /// Called with no arguments, so the platform side decides which menu to show.
        /// </summary>
        void ShowPopupMenu();

        /// <summary>
        /// чтобы скрыть клавиатуру на телефоне
        /// </summary>
        void HideVirtualKeyboard();

        /// <summary>
        /// Вибрация телефона
        /// </summary>
        void Vibrate();
    }
}
