/*
 * Controller contract combining connection details, SMS phone and pin, location and signal data,
 * with several states held as raw ints beside read-only typed views.
 */
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using System;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IController
    {
        int Id { get; set; }
        string Name { get; set; }
        string HostName { get; set; }
        string IpAddress { get; set; }
        string Password { get; set; }
        string Comment { get; set; }
        int OnlineFlag { get; set; }
        int ArmedFlag { get; set; }
        /// <summary>
        /// These two are read-only here; within this contract only OnlineFlag and ArmedFlag have
        /// setters.
        /// </summary>
        bool IsOnline { get; }
        bool IsArmed { get; }
        string Phone { get; set; }
        string SmsPin { get; set; }
        LocationModel Location { get; set; }
        int WifiSignalLevel { get; set; }
        int GsmSignalLevel { get; set; }
        /// <summary>
        /// Read-only SignalType views; only the integer levels above can be set through this
        /// contract.
        /// </summary>
        SignalType WifiSignal { get; }
        SignalType GsmSignal { get; }
        /// <summary>
        /// Nullable, so an implementation can report that no last-online time is known.
        /// </summary>
        DateTime? LastOnline { get; }
    }

}
