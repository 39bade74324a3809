using System;
using System.Collections.Generic;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Класс для работы с камерами
    /// </summary>
    public interface ICameraManager
    {
        /// <summary>
        /// Добавление новой камеры
        /// </summary>
        event EventHandler<CameraModel> CameraAdded;

        /// <summary>
        /// Удаление камеры
        /// </summary>
        event EventHandler<CameraModel> CameraRemoved;

        /// <summary>
        /// Список камер из базы
        /// </summary>
        List<CameraModel> Cameras { get; }

        /// <summary>
        /// Поиск камер в локалке
        /// </summary>
        IDiscovery<CameraDevice> CameraDiscovery { get; }
    }
}
