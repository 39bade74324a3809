/*
 * Wi-Fi contract for listing access points, connecting synchronously or asynchronously,
 * disconnecting, and reading the connected SSID and the IP address. Two events announce a new
 * access-point list and a change of access point.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions
{
    public interface IWifiManager
    {
        event EventHandler<IEnumerable<AccessPointModel>> AccessPointListUpdated;
        event EventHandler<string> AccessPointChanged;

        string GetConnectedSSID();
        IEnumerable<AccessPointModel> GetAccessPoints();
        void Connect(AccessPointModel accessPoint);
        /// <summary>
        /// password is optional and defaults to null.
        /// </summary>
        Task<bool> ConnectAsync(string ssid, string password = null);

        void Disconect();
        string GetCurrentIpAddress();
    }
}
