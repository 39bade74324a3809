/*
 * Generic wrapper reading a list of log entries of any type from the log key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseLogsJsonModel<T>
    {
        [JsonProperty(PropertyName = "log")]
        public IEnumerable<T> Logs { get; set; }
    }
}
