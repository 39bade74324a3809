/*
 * Plain IEvent holder with no JSON attributes, so names map as they are; Device holds an IDevice
 * object rather than an id.
 */
using System;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;

namespace SmartHome.Core.Models.Json
{
    public class EventJsonModel : IEvent
    {
        public int Id { get; set; }

        public string Section { get; set; }

        public IDevice Device { get; set; }

        public string Message { get; set; }

        public DateTime Date { get; set; }
    }
}
