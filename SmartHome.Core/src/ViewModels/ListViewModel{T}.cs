namespace SmartHome.Core.ViewModels
{
    using MvvmCross.Core.ViewModels;

    /// <summary>
    /// Представляет модель параметризованного представления списка
    /// </summary>
    /// <typeparam name="T">Модель данных для инициализации</typeparam>
    public class ListViewModel<T> : BaseViewModel<T>, IMvxViewModel<T>
        where T : class
    {
        /// <summary>
        /// Событие загрузки данных
        /// </summary>
        /// <param name="page">Номер страницы для загрузки</param>
        public virtual void OnDataLoad(int page)
        {
        }
    }
}
