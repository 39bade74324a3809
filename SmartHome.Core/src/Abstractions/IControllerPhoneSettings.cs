using System.Collections.Generic;
using System.Threading.Tasks;

namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Phone numbers registered on a controller; numbers pass as plain strings and no format is
    /// checked at this level.
    /// </summary>
    public interface IControllerPhoneSettings
    {
        /// <summary>
        /// Добавление нового телефона для контроллера
        /// </summary>
        Task AddPhoneAsync(string newPhone);

        /// <summary>
        /// Удаление телефона с контроллера
        /// </summary>
        Task RemovePhoneAsync(string phone);

        /// <summary>
        /// Получить телефоны стоявленные на контроллере
        /// </summary>
        Task<IEnumerable<string>> GetPhonesAsunc();
    }
}
