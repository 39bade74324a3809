/*
 * Video output standards with implicit values: NTSC is 0 and PAL is 1.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum VideoFormatType
    {
        NTSC,
        PAL
    }
}
