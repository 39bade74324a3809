/*
 * Finds controllers on the local network over SSDP and keeps a list of them. StartSearch opens a
 * multicast listener for unsolicited announcements and a UDP transport on the first local address
 * for search replies, then calls Refresh, which clears the list and sends an M-SEARCH.
 * Announcements and replies both go to AddDevice, which fetches the device description from the
 * announced location, keeps it only if the device type and model name match, and adds it once per
 * unique name; byebye notifications go to RemoveDevice. List changes happen under a lock on the
 * list and raise DevicesUpdated with a snapshot array.
 */
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;
using SmartHome.Core.Models;
using SmartHome.Core.Models.UPnP;
using SmartHome.Networking.Abstractions;
using SmartHome.Networking.Models;
using MvvmCross.Platform.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    public class ControllerDiscovery : IDiscovery<ControllerDevice>, IDisposable
    {
        /// <summary>
        /// SSDP search request for root devices; MX:5 asks responders to spread their replies over
        /// up to five seconds, and the empty line at the end closes the header block, so it must
        /// stay.
        /// </summary>
        private const string M_SEARCH = "M-SEARCH * HTTP/1.1\r\nHOST:239.255.255.250:1900\r\nST:upnp:rootdevice\r\nMAN:\"ssdp:discover\"\r\nMX:5\r\n\r\n";
        /// <summary>
        /// Multicast group used both for listening and as the search target; the environment
        /// variable replaces the default here, but the HOST header inside M_SEARCH stays fixed.
        /// </summary>
        private static readonly string UPNP_ADDRESS = Environment.GetEnvironmentVariable("SMARTHOME_SSDP_ADDRESS") ?? "239.255.255.250";
        private const int UPNP_PORT = 1900;
        /// <summary>
        /// Both this and CONTROLLER_DEVICE_TYPE must equal the values in the fetched description,
        /// otherwise AddDevice ignores the device.
        /// </summary>
        private const string CONTROLLER_MODEL_NAME = "QuadroBase";
        private const string CONTROLLER_DEVICE_TYPE = "urn:schemas-upnp-org:device:Basic:1";

        private readonly INetworkTransportFactory networkTransportFactory;
        private readonly INetworkInfo networkInfo;
        private readonly IMvxLog logger;

        /// <summary>
        /// Both transports are created in StartSearch and disposed in StopSearch; they are null
        /// until the first StartSearch gets past its checks.
        /// </summary>
        private INetworkTransport uPnPListener;
        private INetworkTransport uPnPDiscovery;

        /// <summary>
        /// Also the lock object for every change; Devices returns this same list, not a copy.
        /// </summary>
        private List<ControllerDevice> controllers;
        /// <summary>
        /// Set once both transports exist; it stops StartSearch from running twice and makes
        /// Refresh and StopSearch return early before that.
        /// </summary>
        private bool isInitialized;

        public ControllerDiscovery(INetworkTransportFactory networkTransportFactory, INetworkInfo networkInfo, IMvxLog logger)
        {
            this.networkTransportFactory = networkTransportFactory ?? throw new ArgumentNullException(nameof(networkTransportFactory));
            this.networkInfo = networkInfo ?? throw new ArgumentNullException(nameof(networkInfo));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

            controllers = new List<ControllerDevice>();
        }
        #region IDisposable Support


        private bool disposedValue = false; // Для определения избыточных вызовов


        #endregion
        public IEnumerable<ControllerDevice> Devices => controllers;

        public event EventHandler<DiscoveryArgs<ControllerDevice>> DevicesUpdated;

        /// <summary>
        /// Returns without doing anything when there is no local address, no network connection or
        /// a search is already running; only the first entry of GetNetworkInterfaces is used.
        /// </summary>
        public void StartSearch()
        {
            logger.Trace("[ControllerDiscovery][StartSearch] Start...");
            var localIP = networkInfo.GetNetworkInterfaces().FirstOrDefault();

            if (string.IsNullOrEmpty(localIP) || !networkInfo.IsNetworkConnected || isInitialized)
            {
                return;
            }
            logger.Trace($"[ControllerDiscovery][StartSearch] Local IP: {localIP}");
            uPnPListener = networkTransportFactory.CreateUdpMulticastListener(UPNP_ADDRESS, UPNP_PORT);
            uPnPListener.Receive += OnNotificationReceive;
            // Search replies are sent back to the sender, so they arrive on this transport rather
            // than on the multicast listener; port 0 leaves the choice of local port to the
            // transport.
            uPnPDiscovery = networkTransportFactory.CreateUdpEndpointTransport(localIP, 0);
            uPnPDiscovery.Receive += OnAnswerReceive;
            // Must be set before Refresh, which returns early while the flag is false.
            isInitialized = true;
            Refresh();

        }
        /// <summary>
        /// Unlike Refresh it leaves the controller list as is, so Devices still reports the last
        /// results after stopping.
        /// </summary>
        public void StopSearch()
        {
            if (!isInitialized)
            {
                return;
            }
            logger.Trace("[ControllerDiscovery][StopSearch] Start...");
            uPnPListener.Receive -= OnNotificationReceive;
            uPnPListener.Dispose();
            uPnPDiscovery.Receive -= OnAnswerReceive;
            uPnPDiscovery.Dispose();
            isInitialized = false;
        }
        public void Refresh()
        {
            if (!isInitialized)
            {
                return;
            }
            logger.Trace("[ControllerDiscovery][Refresh] Start...");
            // The list is emptied before the new search, so devices that do not answer again drop
            // out; this takes the same lock that AddDevice and RemoveDevice take.
            lock (controllers)
            {
                controllers.Clear();
            }
            // The request is addressed to the multicast group and port written as a URI; a failed
            // send is only logged, and the list stays empty until announcements arrive.
            var data = Encoding.UTF8.GetBytes(M_SEARCH);
            var upnpDiscovery = new NetworkMessage
            {
                Data = data,
                RemoteAddress = new Uri($"http://{UPNP_ADDRESS}:{UPNP_PORT}")
            };
            try
            {
                logger.Trace("[ControllerDiscovery][Refresh] SendMessage");
                uPnPDiscovery.SendMessage(upnpDiscovery);
            }
            catch
            {
                logger.Trace("[ControllerDiscovery][Refresh] Can't send upnpDiscovery message");
            }

        }

        /// <summary>
        /// Multicast notifications: ssdp:alive goes through AddDevice and ssdp:byebye removes by
        /// unique name; any other subtype falls through the switch and is ignored.
        /// </summary>
        private void OnNotificationReceive(object sender, NetworkMessage e)
        {
            var uPnPMessage = new UPnPMessage(HttpMessage.Parse(e.Data));
            switch (uPnPMessage.NotificationSubType)
            {
                case "ssdp:alive":
                    AddDevice(uPnPMessage, e.RemoteAddress);
                    break;
                case "ssdp:byebye":
                    RemoveDevice(uPnPMessage);
                    break;
            }
        }

        /// <summary>
        /// Search replies get no subtype check; every reply is handled like an alive announcement.
        /// </summary>
        private void OnAnswerReceive(object sender, NetworkMessage e)
        {
            var uPnPMessage = new UPnPMessage(HttpMessage.Parse(e.Data));
            AddDevice(uPnPMessage, e.RemoteAddress);
        }

        /// <summary>
        /// Started without being awaited by both receive handlers, so several fetches can overlap;
        /// that is why the duplicate check happens inside the lock after the await.
        /// </summary>
        private async void AddDevice(UPnPMessage uPnPMessage, Uri remoteAddress)
        {
            // Messages without a Location header give nothing to fetch and are dropped.
            if (!uPnPMessage.HasLocation)
                return;

            var device = await GetDeviceInfoAsync(new Uri(uPnPMessage.Location));

            // A null device means GetDeviceInfoAsync failed to fetch or parse the description, or
            // the description had no device.
            if (device != null && device.DeviceType == CONTROLLER_DEVICE_TYPE && device.ModelName == CONTROLLER_MODEL_NAME)
            {
                logger.Trace($"[ControllerDiscovery][AddDevice] Controller found.");
                device.UniqueDeviceName = uPnPMessage.UniqueServiceName;
                device.DeviceAddress = remoteAddress;
                device.ServiceAddress = new Uri(uPnPMessage.Location);
                lock (controllers)
                {
                    // A second announcement of a known controller leaves the list unchanged and
                    // raises no event.
                    if (controllers.FirstOrDefault(d => d.UniqueDeviceName == device.UniqueDeviceName) == null)
                    {
                        logger.Trace($"[ControllerDiscovery][AddDevice] Add controller. Name: {device.FriendlyName}, UDN: {device.UniqueDeviceName}");
                        // Only name, unique name and base URL go into the stored ControllerDevice;
                        // the addresses set on device above are not kept.
                        controllers.Add(new ControllerDevice
                        {
                            Name = device.FriendlyName,
                            UniqueDeviceName = device.UniqueDeviceName,
                            UrlBase = new Uri(device.UrlBase)
                        });
                        // A new array gives handlers a snapshot that later list changes do not
                        // alter; handlers run while the lock is still held.
                        DevicesUpdated?.Invoke(this, new DiscoveryArgs<ControllerDevice>(controllers.ToArray()));
                        logger.Trace($"[ControllerDiscovery][AddDevice] Controller added.");
                    }
                }
            }
        }

        private void RemoveDevice(UPnPMessage uPnPMessage)
        {
            lock (controllers)
            {
                // Compares the notification's unique service name with the stored name, which
                // AddDevice also took from UniqueServiceName.
                var controller = controllers.FirstOrDefault(d => d.UniqueDeviceName == uPnPMessage.UniqueServiceName);
                if (controller != null)
                {
                    logger.Trace($"[ControllerDiscovery][RemoveDevice] Remove controller. UDN: {controller.UniqueDeviceName}");
                    controllers.Remove(controller);
                    DevicesUpdated?.Invoke(this, new DiscoveryArgs<ControllerDevice>(controllers.ToArray()));
                }
            }
        }

        /// <summary>
        /// Fetches the description XML over HTTP and returns its device with the location, raw XML
        /// and root URL base attached; it returns null on any exception, such as a network or parse
        /// failure, and when the description has no device.
        /// </summary>
        private async Task<DeviceInfo> GetDeviceInfoAsync(Uri location)
        {
            try
            {
                using (var transport = networkTransportFactory.CreateHttpTransport())
                {
                    var request = new NetworkMessage
                    {
                        RemoteAddress = location
                    };
                    var response = await transport.SendMessageAsync(request);
                    var xmlRaw = Encoding.UTF8.GetString(response.Data, 0, response.Data.Length);

                    var rootDeviceInfo = RootDeviceInfo.Parse(xmlRaw);
                    if (rootDeviceInfo.Device != null)
                    {
                        rootDeviceInfo.Device.InfoAddress = location;
                        rootDeviceInfo.Device.SourceXml = xmlRaw;
                        rootDeviceInfo.Device.UrlBase = rootDeviceInfo.UrlBase;
                    }
                    return rootDeviceInfo.Device;
                }
            }
            catch (Exception )
            {
                return null;
            }
        }

        #region IDisposable Support
        // Этот код добавлен для корректной реализации шаблона высвобождаемого класса.
        protected virtual void Dispose(bool disposing)
        {
            // disposedValue turns a second Dispose into a no-op; StopSearch runs only when
            // disposing is true.
            if (!disposedValue)
            {
                if (disposing)
                {
                    StopSearch();
                }
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
