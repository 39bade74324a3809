namespace SmartHome.Core.ViewModels
{
    using MvvmCross.Core.ViewModels;

    /// <summary>
    /// Представляет базовую параметризованную модель представления
    /// </summary>
    /// <typeparam name="T">Данные для инициализации представления</typeparam>
    public class BaseViewModel<T> : BaseViewModel, IMvxViewModel<T>
        where T : class
    {
        #region Fields
        /// <summary>
        /// Параметр для инициализации представления
        /// </summary>
        protected T parameter = null;
        #endregion Fields

        #region Methods
        /// <summary>
        /// Подготавливает данные для инициализации представления.
        /// </summary>
        /// <param name="parameter">Данные для инициализации представления</param>
        public void Prepare(T parameter)
        {
            // This only stores the argument; derived screens read it later. A null argument stays
            // null.
            this.parameter = parameter;
        }
        #endregion Methods
    }
}
