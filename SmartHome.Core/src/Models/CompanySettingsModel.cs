using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Branding settings. Colors are packed into ints.
    /// </summary>
    public class CompanySettingsModel : ICompanySettings
    {
        #region Helper properties
        /// <summary>
        /// Id компании.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Наименование компании.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Имя файла логотипа.
        /// </summary>
        public string Logo { get; set; }

        /// <summary>
        /// Имя файла PNG логотипа.
        /// </summary>
        public string LogoPng { get; set; }

        /// <summary>
        /// Основной цвет.
        /// </summary>
        public int MainColor { get; set; }

        /// <summary>
        /// Вторичный цвет.
        /// </summary>
        public int SecondColor { get; set; }
        #endregion
    }
}
