using SmartHome.Networking.Abstractions;
using System.Net;
using System.Net.Sockets;

namespace SmartHome.Core.Implementations
{
    /// <summary>
    /// Hands out UDP sockets (bound endpoint, multicast listener) and the HTTP transport.
    /// </summary>
    public class NetworkTransportFactory : INetworkTransportFactory
    {
        public INetworkTransport CreateUdpEndpointTransport(string address, int port)
        {
            return new UdpTransport(new UdpClient(new IPEndPoint(IPAddress.Parse(address), port)) { EnableBroadcast = true });
        }

        /// <summary>
        /// Binds the port on every interface, shared with other listeners, and joins the group
        /// when the address is a multicast one.
        /// </summary>
        public INetworkTransport CreateUdpMulticastListener(string address, int port)
        {
            var client = new UdpClient(AddressFamily.InterNetwork);
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(new IPEndPoint(IPAddress.Any, port));
            var group = IPAddress.Parse(address);
            var first = group.GetAddressBytes()[0];
            if (first >= 224 && first <= 239)
            {
                client.JoinMulticastGroup(group);
            }
            return new UdpTransport(client);
        }

        public INetworkTransport CreateHttpTransport()
        {
            return new HttpTransport();
        }
    }
}
