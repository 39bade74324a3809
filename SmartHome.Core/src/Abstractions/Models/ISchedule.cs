/*
 * Describes a schedule record as settable properties: user and action identifiers, a name and
 * alias, repeat and date text, an ActionMode, and active and home-display flags.
 */
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Abstractions.Models
{
    public interface ISchedule
    {
        int Id { get; set; }
        int UserId { get; set; }
        int ActionId { get; set; }
        string Name { get; set; }
        string Alias { get; set; }
        string Repeat { get; set; }
        ActionMode Mode { get; set; }
        string DateString { get; set; }
        bool IsActive { get; set; }
        bool ShowAtHome { get; set; }
    }
}
