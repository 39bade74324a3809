/*
 * Reports whether a network connection exists and lists network interfaces by name.
 */
using System.Collections.Generic;

namespace SmartHome.Networking.Abstractions
{
    public interface INetworkInfo
    {
        bool IsNetworkConnected { get; }

        IEnumerable<string> GetNetworkInterfaces();
    }
}
