/*
 * Camera contract holding a name, numeric id, IP address string and password.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface ICamera
    {
        string Name { get; set; }
        int CameraId { get; set; }
        string Password { get; set; }
        string CameraIp { get; set; }
    }
}
