/*
 * One Wi-Fi network entry: name, numeric type and signal strength.
 */
namespace SmartHome.Camera.Models
{
    public class WifiInfo
    {
        public string Name { get; set; }
        public int Type { get; set; }
        public int Strength { get; set; }
    }
}
