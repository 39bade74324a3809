/*
 * Device network link type: wired (0) or Wi-Fi (1).
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum NetType
    {
        Wired = 0x00,
        Wifi = 0x01
    }
}
