/*
 * Defence-area operation codes: learn, clear one entry, or clear a group.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum DefenceAreaSet
    {
        Learn = 0x00,
        Clear = 0x01,
        ClearGroup = 0x02
    }
}
