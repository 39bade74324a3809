/*
 * Holds an access point's Ssid, IP address and password as strings.
 */
namespace SmartHome.Core.Models
{
    public class AccessPointModel
    {
        public string Ssid { get; set; }
        public string IpAddress { get; set; }
        public string Password { get; set; }
    }
}
