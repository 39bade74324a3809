/*
 * Firmware version string plus the numeric boot, kernel and system versions of a device.
 */
namespace SmartHome.Camera.Models
{
    public class CameraDeviceInfo
    {
        public string CurrentVersion { get; set; }

        public int BootVersion { get; set; }

        public int KernelVersion { get; set; }

        public int SystemVersion { get; set; }
    }
}
