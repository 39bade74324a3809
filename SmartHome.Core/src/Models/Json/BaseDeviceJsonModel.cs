/*
 * Maps a widget entry from the JSON API (device_id, controller_id, name, widget_type) to
 * IBaseDevice, with Type turning the numeric widget_type into a DeviceType.
 */
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
    public class BaseDeviceJsonModel : IBaseDevice
    {
        [JsonProperty(PropertyName = "device_id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "controller_id")]
        public int ControllerId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "widget_type")]
        public int TypeId { get; set; }
        /// <summary>
        /// TypeId goes through text and Enum.TryParse, and IsDefined is needed because TryParse
        /// accepts any number. So an id with no named DeviceType member returns DeviceType.Other
        /// rather than an unnamed enum value.
        /// </summary>
        [JsonIgnore]
        public DeviceType Type
        {
            get
            {
                if (System.Enum.TryParse(TypeId.ToString(), out DeviceType type)
                    && System.Enum.IsDefined(typeof(DeviceType), type))
                {
                    return type;
                }
                return DeviceType.Other;
            }
        }
    }
}
