/*
 * Wraps the schedule list, which the JSON delivers under the schedulers key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseSchedulesJsonModel
    {
        [JsonProperty(PropertyName = "schedulers")]
        public IEnumerable<ScheduleJsonModel> Schedules { get; set; }
    }
}
