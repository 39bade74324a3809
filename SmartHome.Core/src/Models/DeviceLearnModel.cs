/*
 * Plain carrier that pairs a device type with learn information text and the learned code; it has
 * no behavior.
 */
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    public class DeviceLearnModel
    {
        #region Helper properties
        public DeviceType Type { get; set; }

        public string LearnInfo { get; set; }

        public ICode Code { get; set; }
        #endregion
    }
}
