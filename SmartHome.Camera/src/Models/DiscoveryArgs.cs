/*
 * Event payload carrying a discovery's device collection; CameraDiscovery passes an array
 * snapshot.
 */
using System.Collections.Generic;

namespace SmartHome.Camera.Models
{
    public class DiscoveryArgs<T> 
    {
        public IEnumerable<T> Devices { get; }

        public DiscoveryArgs(IEnumerable<T> devices)
        {
            Devices = devices;
        }
    }
}
