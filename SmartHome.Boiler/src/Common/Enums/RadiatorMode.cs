/*
 * Four operating modes that a boiler's radiator circuit can report.
 */
namespace SmartHome.Boiler.Common.Enums
{
    public enum RadiatorMode
    {
        Manual,
        Scheduled,
        Cooling,
        Heat
    }
}
