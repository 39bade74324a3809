/*
 * Recording length codes; note that 0 means one minute, not zero.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum VideoRecordTimeType
    {
        OneMinute   = 0x00,
        TwoMinute   = 0x01,
        ThreeMinute = 0x02
    }
}
