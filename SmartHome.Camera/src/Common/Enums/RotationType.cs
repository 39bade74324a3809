/*
 * Pan and tilt directions, numbered 0 to 3 as right, left, up, down.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum RotationType
    {
        Right = 0x00,
        Left = 0x01,
        Up = 0x02,
        Down = 0x03
    }
}
