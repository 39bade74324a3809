/*
 * Buzzer settings: off, or sounding for one to three minutes.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum BuzzerSet
    {
        Off        = 0x00,
        OneMinute  = 0x01,
        TwoMinute  = 0x02,
        ThreeMinute= 0x03
    }
}
