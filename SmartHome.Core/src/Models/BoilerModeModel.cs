using SmartHome.Boiler.Common.Enums;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Модель вспомогательного класса для описания режимов котла.
    /// </summary>
    public class BoilerModeModel
    {
        #region Personal members
        /// <summary>
        /// Режим котла.
        /// </summary>
        private BoilerMode mode;
        #endregion

        #region Public properties
        /// <summary>
        /// Заголовок.
        /// </summary>
        public string Title
        {
            get
            {
                // The title is the raw enum name, not a localized label.
                return mode.ToString();
            }
        }

        /// <summary>
        /// Режим.
        /// </summary>
        public BoilerMode Mode
        {
            get
            {
                return mode;
            }
        }
        #endregion

        #region Class lifecycle
        /// <summary>
        /// Инициализирует экземпляр класса <see cref="BoilerModeModel"/>.
        /// </summary>
        /// <param name="mode"> Режим котла. </param>
        public BoilerModeModel(BoilerMode mode)
        {
            this.mode = mode;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Возвращает логическое значение, определяющее равенство значений.
        /// </summary>
        /// <param name="obj"> Объект сравнения. </param>
        /// <returns> Значение, определяющее являются ли объекты равными. </returns>
        public override bool Equals(object obj)
        {
            var model = obj as BoilerModeModel;

            if (model == null)
            {
                return false;
            }

            // Equality compares titles, meaning enum names. Two modes with equal names, such as
            // aliases of the same value, count as equal.
            return model.Title == Title;
        }

        /// <summary>
        /// Возвращает код хэша для значения.
        /// </summary>
        /// <returns> Код хэша для значения. </returns>
        public override int GetHashCode()
        {
            // Defensive only: an enum name is never empty for a defined value.
            if (string.IsNullOrEmpty(Title))
            {
                return 0;
            }

            return Title.GetHashCode();
        }
        #endregion
    }
}
