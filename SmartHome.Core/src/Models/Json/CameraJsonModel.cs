/*
 * Plain ICamera holder; with no JSON attributes, Newtonsoft matches its property names as they
 * are.
 */
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json
{
    public class CameraJsonModel : ICamera
    {
        public string Name { get; set; }

        public int CameraId { get; set; }

        public string Password { get; set; }

        public string CameraIp { get; set; }
    }
}
