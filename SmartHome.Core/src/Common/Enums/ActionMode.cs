/*
 * Enumerates the three action modes, Any, Armed and Disarmed, which ISchedule exposes through its
 * Mode property.
 */
namespace SmartHome.Core.Common.Enums
{
    public enum ActionMode
    {
        Any,
        Armed,
        Disarmed
    }
}
