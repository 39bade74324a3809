/*
 * A discovered camera: its numeric id and the host that replied.
 */
namespace SmartHome.Camera.Models
{
    public class CameraDevice
    {
        public int Id { get; set; }

        public string IpAddress { get; set; }
    }
}
