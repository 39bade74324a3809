/*
 * Creates disposable transports: a UDP endpoint or UDP multicast listener for a given address and
 * port, or an HTTP transport.
 */
namespace SmartHome.Networking.Abstractions
{
    public interface INetworkTransportFactory
    {
        INetworkTransport CreateUdpEndpointTransport(string address, int port);

        INetworkTransport CreateUdpMulticastListener(string address, int port);
        
        INetworkTransport CreateHttpTransport();
    }
}
