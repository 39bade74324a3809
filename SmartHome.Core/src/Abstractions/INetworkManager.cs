namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// проверка подклюен ли смартфон к интернету
    /// </summary>
    public interface INetworkManager
    {
        /// <summary>
        /// появилась ли сеть
        /// </summary>
        bool IsNetworkConnected { get; }
    }
}
