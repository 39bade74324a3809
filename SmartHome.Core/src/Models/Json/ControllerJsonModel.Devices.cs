using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json
{
    public partial class ControllerJsonModel
    {
        /// <summary>
        /// The controller's devices keyed by string id, as DeviceJsonModel.CodesList holds codes.
        /// </summary>
        [JsonProperty(PropertyName = "devices")]
        public Dictionary<string, DeviceJsonModel> DevicesJson { get; set; }
    }
}
