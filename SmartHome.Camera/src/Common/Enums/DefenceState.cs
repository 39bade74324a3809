/*
 * Arming states, including loading, plus password, network and permission warnings.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum DefenceState
    {
        Off = 0x00,
        On = 0x01,
        Loading = 0x02,
        WarningPwd = 0x03,
        WarningNet = 0x04,
        NoPermission = 0x05
    }
}
