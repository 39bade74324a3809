/*
 * Empty media-info type that declares no data members.
 */
namespace SmartHome.Camera.Models
{
    public class CameraMediaInfo
    {
    }
}
