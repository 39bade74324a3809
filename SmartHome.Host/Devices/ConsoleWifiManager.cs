// Stands in for the phone's Wi-Fi (IWifiManager): the networks in range are what the user answers
// to the scan prompt; joining a network is printed and becomes the connected one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using SmartHome.Networking.Abstractions;

namespace SmartHome.Host.Devices
{
    public class ConsoleWifiManager : IWifiManager
    {
        private readonly TextWriter output;
        private readonly ConsolePrompts prompts;
        private readonly INetworkInfo networkInfo;
        /// <summary>
        /// The last answered scan, empty until the first answer.
        /// </summary>
        private List<AccessPointModel> accessPoints = new List<AccessPointModel>();
        private string connectedSsid;

        public ConsoleWifiManager(TextWriter output, ConsolePrompts prompts, INetworkInfo networkInfo)
        {
            this.output = output;
            this.prompts = prompts;
            this.networkInfo = networkInfo;
        }

        public event EventHandler<IEnumerable<AccessPointModel>> AccessPointListUpdated;
        public event EventHandler<string> AccessPointChanged;

        public string GetConnectedSSID() => connectedSsid;

        public IEnumerable<AccessPointModel> GetAccessPoints()
        {
            // The key replaces an unanswered scan prompt. Answering "Home Guest" yields two access
            // points, delivered through AccessPointListUpdated.
            prompts.Ask("Wi-Fi networks in range? answer with SSIDs separated by spaces", text =>
            {
                accessPoints = text.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                    .Select(ssid => new AccessPointModel { Ssid = ssid }).ToList();
                AccessPointListUpdated?.Invoke(this, accessPoints);
            }, "wifi-scan");
            // Returns the list from the previous answer, not the one being asked for.
            return accessPoints;
        }

        public void Connect(AccessPointModel accessPoint)
        {
            output.WriteLine($"(Wi-Fi: join {accessPoint.Ssid})");
            connectedSsid = accessPoint.Ssid;
            AccessPointChanged?.Invoke(this, connectedSsid);
        }

        /// <summary>
        /// Completes with true at once. The password is kept on the model but is not printed.
        /// </summary>
        public Task<bool> ConnectAsync(string ssid, string password = null)
        {
            Connect(new AccessPointModel { Ssid = ssid, Password = password });
            return Task.FromResult(true);
        }

        /// <summary>
        /// Clears the SSID without raising AccessPointChanged.
        /// </summary>
        public void Disconect()
        {
            output.WriteLine("(Wi-Fi: disconnect)");
            connectedSsid = null;
        }

        /// <summary>
        /// First address reported by networkInfo, or null when there is none.
        /// </summary>
        public string GetCurrentIpAddress() => networkInfo.GetNetworkInterfaces().FirstOrDefault();
    }
}
