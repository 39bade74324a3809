/*
 * The base response carries only an error object, and the generic subclass adds a typed Data
 * payload beside it.
 */
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json.Responses
{
    public class ResponseJsonModel
    {
        [JsonProperty]
        public ErrorJsonModel Error { get; set; }
    }

    public class ResponseJsonModel<T> : ResponseJsonModel
    {
        public T Data { get; set; }
    }
}
