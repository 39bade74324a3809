/*
 * Which device rejected a request, and the numeric reason code it gave.
 */
namespace SmartHome.Camera.Models
{
    public class RejectResult
    {
        public string DeviceId { get; set; }
        public int ReasonCode { get; set; }
    }
}
