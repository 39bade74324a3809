using SmartHome.Camera.Common.Enums;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Модель вспомогательного класса для описания режимов "Delay When Set" сигнала камеры.
    /// </summary>
    public class BuzzerSetModel
    {
        #region Personal members
        /// <summary>
        /// Режим.
        /// </summary>
        private BuzzerSet buzzerSet;
        #endregion

        #region Public properties
        /// <summary>
        /// Заголовок.
        /// </summary>
        public string Title
        {
            get
            {
                // Raw enum name used as the title, with no localization.
                return buzzerSet.ToString();
            }
        }

        /// <summary>
        /// Режим.
        /// </summary>
        public BuzzerSet BuzzerSet
        {
            get
            {
                return buzzerSet;
            }
        }
        #endregion

        #region Class lifecycle
        /// <summary>
        /// Инициализирует экземпляр класса <see cref="BuzzerSetModel"/>.
        /// </summary>
        /// <param name="buzzerSet"> Режим. </param>
        public BuzzerSetModel(BuzzerSet buzzerSet)
        {
            this.buzzerSet = buzzerSet;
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
            var model = obj as BuzzerSetModel;

            if (model == null)
            {
                return false;
            }

            // Instances are equal when their enum names match, consistent with GetHashCode below.
            return model.Title == Title;
        }

        /// <summary>
        /// Возвращает код хэша для значения.
        /// </summary>
        /// <returns> Код хэша для значения. </returns>
        public override int GetHashCode()
        {
            if (string.IsNullOrEmpty(Title))
            {
                return 0;
            }

            return Title.GetHashCode();
        }
        #endregion
    }
}
