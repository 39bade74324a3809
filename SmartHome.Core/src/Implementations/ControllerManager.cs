/*
 * Configures an alarm controller over plain HTTP. One call posts a form that points the controller
 * at a given Wi-Fi network, and the other posts a pairing pin to the controller's integration
 * endpoint. Both calls run on the thread pool through Task.Run, create their own HttpClient, and
 * resolve to true only when the controller answers with status 200. The injected discovery service
 * is only exposed to callers. The send methods take the target address straight from their
 * arguments.
 */
using MvvmCross.Platform;
using MvvmCross.Platform.Logging;
using SmartHome.Camera.Abstractions;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    internal class ControllerManager : IControllerManager
    {
        private const string controllerAP = "ALARM_SYS";
        private const string uriWifiPath = "wifi/apply.cgi";
        private const string uriConfirmPinPath = "portal/integration/confirm.cgi";

        private readonly IDiscovery<ControllerDevice> controllerDiscovery;
        private readonly IMvxLog logger;

        public IDiscovery<ControllerDevice> ControllerDiscovery => controllerDiscovery;

        public ControllerManager(IDiscovery<ControllerDevice> controllerDiscovery, IMvxLog logger)
        {
            // Null dependencies fail here at construction rather than later, at the first send.
            this.controllerDiscovery = controllerDiscovery ?? throw new ArgumentNullException(nameof(controllerDiscovery));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// controllerAccessPoint supplies only the address to post to, while connectWifi supplies
        /// the network the controller should join. If the request itself throws, the exception
        /// faults the returned task instead of producing false.
        /// </summary>
        public Task<bool> SendAccessPointSettingAsync(AccessPointModel controllerAccessPoint, AccessPointModel connectWifi)
        {
            logger.Trace("[ControllerManager][SendAccessPointSettingAsync] Start...");
            
            return Task.Run(async () =>
            {
                Mvx.Resolve<IMvxLog>().Trace("[SendAccessPointSettingAsync] task run"); 
                using (HttpClient httpClient = new HttpClient())
                {
                    // Fixed mode and addressing values are sent alongside the SSID and password of
                    // the network to join.
                    var values = new List<KeyValuePair<string, string>>();
                    values.Add(new KeyValuePair<string, string>("mode", "sta"));
                    values.Add(new KeyValuePair<string, string>("sta_ssid", connectWifi.Ssid));
                    values.Add(new KeyValuePair<string, string>("sta_password", connectWifi.Password));
                    values.Add(new KeyValuePair<string, string>("sta_type", "dhcp"));

                    var content = new FormUrlEncodedContent(values);

                    string uri = $"http://{controllerAccessPoint.IpAddress}/{uriWifiPath}";
                    Mvx.Resolve<IMvxLog>().Trace("[SendAccessPointSettingAsync] post request"); 

                    var response = await httpClient.PostAsync(uri, content);

                    // The whole response body is read only to log it. This happens before the
                    // status check, so a body that cannot be read faults the task even when the
                    // status was 200.
                    Mvx.Resolve<IMvxLog>().Trace("[SendAccessPointSettingAsync] response: " + await response.Content.ReadAsStringAsync()); 

                    // Only exactly 200 counts as success. Any other 2xx, such as 204, falls
                    // through to false, as does any error status.
                    if ((int)response.StatusCode == 200)
                    {
                        return true;
                    }
                }

                return false;
            });
        }

        public Task<bool> SendPinAsync(string ipAddress, string pin)
        {
            logger.Trace("[ControllerManager][SendPinAsync] Start...");
            return Task.Run(async () =>
            {
                using (HttpClient httpClient = new HttpClient())
                {

                    var values = new List<KeyValuePair<string, string>>();
                    // The pin is upper-cased before sending, so "ab12" is posted as "AB12". A null
                    // pin throws inside the task and faults it.
                    values.Add(new KeyValuePair<string, string>("pin", pin.ToUpper()));
                    var content = new FormUrlEncodedContent(values);

                    string uri = $"http://{ipAddress}/{uriConfirmPinPath}";

                    logger.Trace($"[ControllerManager][SendPinAsync] Post pin to: {uri}");
                    var response = await httpClient.PostAsync(uri, content);

                    if ((int)response.StatusCode == 200)
                    {
                        return true;
                    }
                }

                return false;
            });
        }
    }
}
