namespace SmartHome.Core.ViewModels
{
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Localization;

    /// <summary>
    /// Представляет базовую возвращающую результат модель представления
    /// </summary>
    /// <typeparam name="TResult">Тип возвращаемого результата</typeparam>
    public class BaseResultViewModel<TResult> : MvxViewModelResult<TResult>
    {
        /// <summary>
        /// Привязка языка.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                // A new binder is created on every read. Its empty namespace and type key make
                // lookups use the provider's default text source.
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }
    }

    /// <summary>
    /// Представляет базовую возвращающую результат модель представления
    /// </summary>
    /// <typeparam name="TParam">Данные для инициализации представления</typeparam>
    /// <typeparam name="TResult">Тип возвращаемого результата</typeparam>
    public class BaseResultViewModel<TParam, TResult> : MvxViewModel<TParam, TResult>
    {
        /// <summary>
        /// Параметр для инициализации представления
        /// </summary>
        protected TParam parameter;

        /// <summary>
        /// Привязка языка.
        /// </summary>
        public IMvxLanguageBinder TextSource
        {
            get
            {
                return new MvxLanguageBinder(string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Подготавливает данные для инициализации представления.
        /// </summary>
        /// <param name="parameter">Данные для инициализации представления</param>
        public override void Prepare(TParam parameter)
        {
            // This runs before initialization, so the parameter is available to overrides of the
            // later lifecycle steps.
            this.parameter = parameter;
        }
    }
}
