/*
 * Finds cameras on the local network by broadcasting a ShakeData device-list request over UDP and
 * collecting the replies. StartSearch opens the transport on the first reported network interface,
 * sends the request and empties the device set. OnReceive then adds each newly seen id with its
 * sender's host. A timer started in the constructor checks a dirty flag every five seconds and,
 * when the flag is set, raises DevicesUpdated with a snapshot.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;
using SmartHome.Networking.Abstractions;

namespace SmartHome.Camera.Implementations
{
    public class CameraDiscovery : IDiscovery<CameraDevice>
    {
        /// <summary>
        /// The broadcast target is read once per process from SMARTHOME_CAMERA_BROADCAST_ADDRESS,
        /// defaulting to the limited broadcast address.
        /// </summary>
        private static readonly string BROADCAST_ADDRESS = Environment.GetEnvironmentVariable("SMARTHOME_CAMERA_BROADCAST_ADDRESS") ?? "255.255.255.255";
        private const int DISCOVERY_PORT = 8899;

        private readonly INetworkTransportFactory networkTransportFactory;
        private readonly INetworkInfo networkInfo;

        private INetworkTransport networkTransport;
        /// <summary>
        /// Found devices. lock(cameras) makes the id check-then-add in OnReceive atomic with
        /// respect to the snapshot taken in OnUpdateCameras.
        /// </summary>
        private ConcurrentBag<CameraDevice> cameras;
        private Timer timer;
        /// <summary>
        /// Dirty flag set by StartSearch and OnReceive and consumed by the timer callback.
        /// </summary>
        private bool isNeedUpdate;
        private bool disposedValue;

        public event EventHandler<DiscoveryArgs<CameraDevice>> DevicesUpdated;

        public IEnumerable<CameraDevice> Devices => cameras.ToList();

        public CameraDiscovery(INetworkTransportFactory networkTransportFactory, INetworkInfo networkInfo)
        {
            this.networkTransportFactory = networkTransportFactory ?? throw new ArgumentNullException(nameof(networkTransportFactory));
            this.networkInfo = networkInfo ?? throw new ArgumentNullException(nameof(networkInfo));
            this.cameras = new ConcurrentBag<CameraDevice>();
            // Fires immediately and then every five seconds on a thread-pool thread, from
            // construction on, whether or not a search is running.
            this.timer = new Timer(OnUpdateCameras, null, TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(5));
            this.isNeedUpdate = false;
        }

        public void StartSearch()
        {
            // Only the first interface name is used. With none, no transport is created and the
            // search does not start.
            var networkInterface = networkInfo.GetNetworkInterfaces().FirstOrDefault();
            if (String.IsNullOrEmpty(networkInterface))
            {
                return;
            }

            networkTransport = networkTransportFactory.CreateUdpEndpointTransport(networkInterface, DISCOVERY_PORT);
            networkTransport.Receive += this.OnReceive;

            Refresh();
            // Emptying the bag after sending and then setting the flag makes the next tick publish
            // the emptied list; replies then refill it.
            while (!cameras.IsEmpty)
            {
                cameras.TryTake(out _);
            }
            isNeedUpdate = true;
        }

        public void StopSearch()
        {
            if (networkTransport == null)
            {
                return;
            }

            // Disposes the transport and detaches the handler. The device list and timer keep
            // going, and a later StartSearch creates a fresh transport.
            networkTransport.Dispose();
            networkTransport.Receive -= this.OnReceive;
        }

        public void Refresh()
        {
            var request = new ShakeData { Cmd = ShakeData.CmdInfo.GET_DEVICE_LIST };
            var networkMessage = new SmartHome.Networking.Models.NetworkMessage
            {
                Data = ShakeData.getBytes(request),
                RemoteAddress = new Uri($"http://{BROADCAST_ADDRESS}:{DISCOVERY_PORT}")
            };
            
            // Send failures are swallowed, including the NullReferenceException when no transport
            // exists yet, so Refresh does not report them to callers.
            try
            {
                networkTransport.SendMessage(networkMessage);
            }
            catch
            {
                // ignored
            }
        }

        private void OnReceive(object sender, SmartHome.Networking.Models.NetworkMessage e)
        {
            var shakeData = ShakeData.getShakeData(e.Data);
            // Only packets whose error code field parses as 1 are treated as device replies.
            if(shakeData.ErrorCode == 1)
            {
                lock(cameras)
                {
                    // Duplicates by Id are ignored, so a camera that changes its IP keeps its
                    // first recorded address until StartSearch clears the list.
                    var existedDevice = cameras.FirstOrDefault(c => c.Id == shakeData.Id);
                    if(existedDevice == null)
                    {
                        cameras.Add(new CameraDevice { Id = shakeData.Id, IpAddress = e.RemoteAddress.Host });
                        isNeedUpdate = true;
                    }
                }
            }          
        }

        private void OnUpdateCameras(object state)
        {
            if (!isNeedUpdate)
            {
                return;
            }

            // The flag is cleared before raising the event. A device added meanwhile sets it again
            // for the next tick, and when there is no subscriber the pending change is dropped
            // rather than retried.
            isNeedUpdate = false;
            lock (cameras)
            {
                var handler = DevicesUpdated;
                if (handler == null)
                {
                    return;
                }

                // Handlers receive an array snapshot and run while the lock is held, so a slow
                // handler delays OnReceive.
                handler(this, new DiscoveryArgs<CameraDevice>(cameras.ToArray()));
            }
        }

        /// <summary>
        /// Disposes the transport on the first call; later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    networkTransport?.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
