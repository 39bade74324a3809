namespace SmartHome.Boiler.Abstractions
{
    using System.Collections.Generic;
    using Models;
    using System.Threading.Tasks;

    /// <summary>
    /// Each method validates its argument inside the returned task rather than throwing
    /// synchronously.
    /// </summary>
    public interface IBoilerService
    {
        /// <summary>
        /// Gets information about boiler by identifier.
        /// </summary>
        /// <param name="boilerId">The identifier.</param>
        /// <returns></returns>
        Task<BoilerInfo> GetBoilerInfoByIdAsync(string boilerId);

        /// <summary>
        /// Gets the schedule by boiler.
        /// </summary>
        /// <param name="boiler">The boiler.</param>
        /// <returns></returns>
        Task<ScheduleInfo> GetScheduleByBoilerAsync(BoilerInfo boiler);

        /// <summary>
        /// Gets the history.
        /// </summary>
        /// <param name="boiler">The boiler.</param>
        /// <returns></returns>
        Task<IEnumerable<HistoryInfo>> GetHistoryByBoilerAsync(BoilerInfo boiler);
    }
}
