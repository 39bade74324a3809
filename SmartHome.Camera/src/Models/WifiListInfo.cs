/*
 * Visible Wi-Fi networks plus an int for the current one.
 */
using System.Collections.Generic;

namespace SmartHome.Camera.Models
{
    public class WifiListInfo
    {
        public int CurrentWifi { get; set; }
        public IEnumerable<WifiInfo> Wifies { get; set; }
    }
}
