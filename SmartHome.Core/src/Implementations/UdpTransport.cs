/*
 * Ties a UdpClient to the Receive event through a background loop that the constructor starts and
 * Dispose stops, while sends use the same client directly.
 */
using SmartHome.Networking.Abstractions;
using SmartHome.Networking.Models;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    /// <summary>
    /// UDP socket given by NetworkTransportFactory: every datagram it receives raises Receive with
    /// the sender as RemoteAddress (http://ip:port); SendMessage sends Data to RemoteAddress's host
    /// and port, and answers come through Receive, so it returns no reply itself.
    /// </summary>
    public class UdpTransport : INetworkTransport
    {
        private readonly UdpClient client;

        public event EventHandler<NetworkMessage> Receive;

        public UdpTransport(UdpClient client)
        {
            this.client = client ?? throw new ArgumentNullException(nameof(client));
            // The loop starts at once, so datagrams that arrive before a Receive handler is
            // attached are read and passed to no one.
            Task.Run(ReceiveLoopAsync);
        }

        public NetworkMessage SendMessage(NetworkMessage message)
        {
            client.Send(message.Data, message.Data.Length, message.RemoteAddress.Host, message.RemoteAddress.Port);
            return null;
        }

        public async Task<NetworkMessage> SendMessageAsync(NetworkMessage message)
        {
            await client.SendAsync(message.Data, message.Data.Length, message.RemoteAddress.Host, message.RemoteAddress.Port);
            return null;
        }

        private async Task ReceiveLoopAsync()
        {
            // The local endpoint is read once before the loop, so every message reports the same
            // LocalAddress.
            var local = (IPEndPoint)client.Client.LocalEndPoint;
            while (true)
            {
                UdpReceiveResult result;
                try
                {
                    result = await client.ReceiveAsync();
                }
                catch (Exception e) when (e is ObjectDisposedException || e is SocketException)
                {
                    // Dispose closes the socket, which makes ReceiveAsync fail and ends the loop
                    // here; other exceptions are not caught.
                    return;
                }
                Receive?.Invoke(this, new NetworkMessage
                {
                    Data = result.Buffer,
                    LocalAddress = new Uri($"http://{local.Address}:{local.Port}"),
                    RemoteAddress = new Uri($"http://{result.RemoteEndPoint.Address}:{result.RemoteEndPoint.Port}")
                });
            }
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
