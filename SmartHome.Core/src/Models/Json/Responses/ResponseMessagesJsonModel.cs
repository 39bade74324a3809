/*
 * Wraps a list of messages, matched to the JSON by property name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SmartHome.Core.Models.Json.Responses
{
    internal class ResponseMessagesJsonModel
    {
        public IEnumerable<MessageJsonModel> Messages { get; set; }
    }
}
