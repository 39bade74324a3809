namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Представляет модель представления страницы
    /// </summary>
    public class ListViewModel : BaseViewModel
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
