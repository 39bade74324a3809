/*
 * Days of the week, Monday first, used to tag schedule entries.
 */
namespace SmartHome.Boiler.Common.Enums
{
    public enum DayType
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Suturday,
        Sunday
    }
}
