/*
 * Result code and address of a device's alarm email setting.
 */
namespace SmartHome.Camera.Models
{
    public class AlarmEmailInfo
    {
        public int Result { get; set; }
        public string Email { get; set; }
    }
}
