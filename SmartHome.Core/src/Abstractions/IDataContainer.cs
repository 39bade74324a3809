namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Системный контейнер для передачи данных
    /// </summary>
    public interface IDataContainer
    {
        /// <summary>
        /// Добавить данные
        /// </summary>
        void AddValue(string key, string value);

        /// <summary>
        /// Получить данные
        /// </summary>
        string GetValue(string key);
    }
}
