/*
 * Tests camera discovery over a loopback transport, and the boiler service's async lookups.
 * LoopFactory gives every caller the same LoopTransport. The discovery request therefore lands in
 * its Sent field, and replies injected through Reply reach the discovery's receive handler. The
 * camera test asserts which of the replies Reply builds become listed cameras.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SmartHome.Boiler.Implementations;
using SmartHome.Camera.Implementations;
using SmartHome.Camera.Models;
using SmartHome.Networking.Abstractions;
using SmartHome.Networking.Models;
using Xunit;

namespace SmartHome.Tests
{
    public class PartsTests
    {
        /// <summary>
        /// Sending only records the message and returns null, while Reply raises Receive
        /// synchronously on the caller's thread.
        /// </summary>
        private class LoopTransport : INetworkTransport
        {
            public NetworkMessage Sent;
            public event EventHandler<NetworkMessage> Receive;
            public void Reply(NetworkMessage message) => Receive?.Invoke(this, message);
            public NetworkMessage SendMessage(NetworkMessage message) { Sent = message; return null; }
            public Task<NetworkMessage> SendMessageAsync(NetworkMessage message) => Task.FromResult(SendMessage(message));
            public void Dispose() { }
        }

        /// <summary>
        /// Every create method returns the one Transport instance, so outgoing and incoming traffic
        /// share it.
        /// </summary>
        private class LoopFactory : INetworkTransportFactory, INetworkInfo
        {
            public readonly LoopTransport Transport = new LoopTransport();
            public bool IsNetworkConnected => true;
            public System.Collections.Generic.IEnumerable<string> GetNetworkInterfaces() => new[] { "127.0.0.1" };
            public INetworkTransport CreateUdpEndpointTransport(string address, int port) => Transport;
            public INetworkTransport CreateUdpMulticastListener(string address, int port) => Transport;
            public INetworkTransport CreateHttpTransport() => Transport;
        }

        /// <summary>
        /// Writes each int into a zeroed 1024-byte buffer in reversed BitConverter order, which is
        /// big-endian on little-endian hosts, at offsets 0, 4 and 16. For example, Reply(2, 1,
        /// 7001) writes 0,0,0,2 at offset 0, 0,0,0,1 at offset 4 and 0,0,27,89 at offset 16.
        /// </summary>
        private static byte[] Reply(int cmd, int errorCode, int id)
        {
            var data = new byte[1024];
            foreach (var (offset, value) in new[] { (0, cmd), (4, errorCode), (16, id) })
            {
                BitConverter.GetBytes(value).Reverse().ToArray().CopyTo(data, offset);
            }
            return data;
        }

        [Fact]
        public void CameraDiscovery_BroadcastsRequestAndListsCamerasThatAnswer()
        {
            var factory = new LoopFactory();
            using (var discovery = new CameraDiscovery(factory, factory))
            using (var updated = new ManualResetEventSlim())
            {
                CameraDevice[] found = null;
                // Empty updates are ignored, and found is assigned before Set so the waiting
                // thread sees it.
                discovery.DevicesUpdated += (s, e) => { if (e.Devices.Any()) { found = e.Devices.ToArray(); updated.Set(); } };
                discovery.StartSearch();

                var request = factory.Transport.Sent.Data;
                Assert.Equal(1024, request.Length);
                Assert.Equal(new byte[] { 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 28 }, request.Take(12));
                Assert.Equal(8899, factory.Transport.Sent.RemoteAddress.Port);

                var from = new Uri("http://127.0.0.7:8899");
                // Sends two identical answers, one with error code 0 and one with command 5, yet
                // the asserts expect a single camera with id 7001.
                factory.Transport.Reply(new NetworkMessage { Data = Reply(2, 1, 7001), RemoteAddress = from });
                factory.Transport.Reply(new NetworkMessage { Data = Reply(2, 1, 7001), RemoteAddress = from });
                factory.Transport.Reply(new NetworkMessage { Data = Reply(2, 0, 7002), RemoteAddress = from });
                factory.Transport.Reply(new NetworkMessage { Data = Reply(5, 1, 7003), RemoteAddress = from });

                // The wait allows for an update raised from another thread.
                Assert.True(updated.Wait(TimeSpan.FromSeconds(7)));
                var camera = Assert.Single(found);
                Assert.Equal(7001, camera.Id);
                Assert.Equal("127.0.0.7", camera.IpAddress);
            }
        }

        [Fact]
        public async Task BoilerService_ChecksItsArgumentsWhenAwaited()
        {
            var service = new BoilerService();
            var boiler = await service.GetBoilerInfoByIdAsync("42");
            Assert.Equal(1, boiler.Id);
            Assert.Equal(5, (await service.GetHistoryByBoilerAsync(boiler)).Count());
            Assert.Equal(2, (await service.GetScheduleByBoilerAsync(boiler)).Days.Count());

            // The task is kept unawaited because a synchronous throw here would escape ThrowsAsync
            // and fail the test, so argument errors must surface only on await.
            var pending = service.GetBoilerInfoByIdAsync(" ");
            await Assert.ThrowsAsync<ArgumentNullException>(() => pending);
            await Assert.ThrowsAsync<ArgumentNullException>(() => service.GetScheduleByBoilerAsync(null));
        }
    }
}
