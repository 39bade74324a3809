using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Локация пользователя
    /// </summary>
    public interface ILocationManager
    {
        /// <summary>
        /// GPS включен
        /// </summary>
        bool IsGPSEnabled { get; }

        /// <summary>
        /// Можно ли получить текущее положение
        /// </summary>
        bool CanGetLocation { get; }

        /// <summary>
        /// Получить текущее положение
        /// </summary>
        LocationModel GetCurrentLocation();

        /// <summary>
        /// Настройка GPS
        /// </summary>
        void ShowGpsSettings();
    }
}
