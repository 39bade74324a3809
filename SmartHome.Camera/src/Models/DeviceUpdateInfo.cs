/*
 * Immutable pair of the firmware version a device runs and the newer version reported for it.
 */
namespace SmartHome.Camera.Models
{
    public class DeviceUpdateInfo
    {
        public string CurrentVersion { get; }
        public string NewVersion { get; }

        public DeviceUpdateInfo(string currentVersion, string newVersion)
        {
            CurrentVersion = currentVersion;
            NewVersion = newVersion;
        }
    }
}
