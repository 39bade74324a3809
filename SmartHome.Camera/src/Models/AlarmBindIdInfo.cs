/*
 * Alarm-binding ids reported by a device, with a maximum count and a source id.
 */
using System.Collections.Generic;

namespace SmartHome.Camera.Models
{
    public class AlarmBindIdInfo
    {
        public IList<string> Datas { get; set; }
        public int MaxCount { get; set; }

        public int SrcId { get; set; }
    }
}
