/*
 * Event contract with a section, message and timestamp that refers to an IDevice.
 */
using System;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IEvent
    {
        int Id { get; set; }
        string Section { get; set; }
        IDevice Device { get; set; }
        string Message { get; set; }
        DateTime Date { get; set; }
    }
}
