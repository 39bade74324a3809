/*
 * Name and password used when adding a camera.
 */
namespace SmartHome.Camera.Models
{
    public class CameraLoginModel
    {
        public string Name { get; set; }

        public string Password { get; set; }
    }
}
