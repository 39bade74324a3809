/*
 * Wraps a device time value held as a string.
 */
namespace SmartHome.Camera.Models
{
    public class CameraDeviceTime
    {
        public string Time { get; set; }
    }
}
