/*
 * Declares an empty marker interface that user log models implement.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface IUserLog
    {
    }
}
