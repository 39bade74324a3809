using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Country code and name pair.
    /// </summary>
    public class CountryModel : ICountry
    {
        #region Public properties
        /// <summary>
        /// Код страны.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Наименование страны.
        /// </summary>
        public string Name { get; set; }
        #endregion
    }
}
