/*
 * Contract for a named, switchable action with local and external ids and an ArmedMode.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface IAction
    {
        int Id { get; set; }
        int ExternalId { get; set; }
        string Name { get; set; }
        bool IsActive { get; set; }
        Common.Enums.ArmedMode ArmedMode { get; set; }
    }
}
