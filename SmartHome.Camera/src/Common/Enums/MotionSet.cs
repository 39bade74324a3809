/*
 * Motion detection states, where 0xFF marks a device without support.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum MotionSet
    {
        Off          = 0x00,
        On           = 0x01,
        NotSupport   = 0xFF
    }
}
