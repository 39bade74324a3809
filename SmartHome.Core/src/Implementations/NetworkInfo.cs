using SmartHome.Networking.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SmartHome.Core.Implementations
{
    /// <summary>
    /// The IPv4 addresses of this machine's working interfaces (the setting SMARTHOME_LOCAL_ADDRESS,
    /// when given, is the only address returned); connected while there is one.
    /// </summary>
    public class NetworkInfo : INetworkInfo
    {
        public bool IsNetworkConnected => GetNetworkInterfaces().Any();

        public IEnumerable<string> GetNetworkInterfaces()
        {
            var local = Environment.GetEnvironmentVariable("SMARTHOME_LOCAL_ADDRESS");
            if (!string.IsNullOrEmpty(local))
            {
                return new[] { local };
            }
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.Address.ToString())
                .ToList();
        }
    }
}
