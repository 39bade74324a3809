using System;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// A discovered controller endpoint.
    /// </summary>
    public class ControllerDevice
    {
        #region Personal members
        #endregion

        #region Public properties
        /// <summary>
        /// Адрес контроллера.
        /// </summary>
        public Uri UrlBase { get; set; }

        /// <summary>
        /// Наименование контроллера.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Уникальное наименование контроллера.
        /// </summary>
        public string UniqueDeviceName { get; set; }
        #endregion
    }
}
