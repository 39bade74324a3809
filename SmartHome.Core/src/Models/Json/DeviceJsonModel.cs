/*
 * Maps one device from the JSON API to IDevice and IBaseDevice. Alias, Type, Number and Controller
 * are not read from JSON and stay at their defaults after deserialization. Codes arrive as a
 * dictionary keyed by text, which Codes exposes as a plain sequence of its values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models.Json
{
    public class DeviceJsonModel : IDevice, IBaseDevice
    {
        [JsonProperty]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "external_id")]
        public int ExternalId { get; set; }

        [JsonProperty(PropertyName = "controller_id")]
        public int ControllerId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonIgnore]
        public string Alias { get; set; }

        [JsonProperty(PropertyName = "type_id")]
        public int TypeId { get; set; }

        /// <summary>
        /// Not derived from TypeId here, unlike BaseDeviceJsonModel, so it holds whatever is
        /// assigned.
        /// </summary>
        [JsonIgnore]
        public DeviceType Type { get; set; }

        [JsonProperty(PropertyName = "active")]
        public int IsActive { get; set; }

        [JsonIgnore]
        public int Number { get; set; }

        [JsonProperty(PropertyName = "on_dashboard")]
        public int ShowAtHome { get; set; }

        /// <summary>
        /// Integer state; ControllerJsonModel.IsArmed sums these over a controller's devices and
        /// compares the sum with the device count.
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public int IsArmed { get; set; }

        [JsonProperty(PropertyName = "codes")]
        public Dictionary<string, CodesJsonModel> CodesList { get; set; }

        [JsonIgnore]
        public IController Controller { get; set; }

        /// <summary>
        /// Reading yields the dictionary values in its enumeration order and drops the keys.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<ICode> Codes
        {
            get
            {
                return CodesList.Select(c => c.Value);
            }
            // Each item must be a CodesJsonModel, or Cast throws. Items are keyed by Id as text,
            // so a code with Id 7 lands under "7", and two codes sharing an Id make ToDictionary
            // throw. Assigning null stores null.
            set
            {
                CodesList = value?.Cast<CodesJsonModel>().ToDictionary(c => c.Id.ToString());
            }
        }
    }
}
