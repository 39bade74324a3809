/*
 * Device presence codes: 0 for offline, 1 for online.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum DeviceState
    {
        Offline = 0x00,
        Online = 0x01
    }
}
