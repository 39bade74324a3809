/*
 * Recording modes coded 0 to 2: manual, alarm-triggered or scheduled.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum VideoRecordType
    {
        Manual = 0x00,
        Alarm = 0x01,
        Schedule = 0x02
    }
}
