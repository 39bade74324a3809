/*
 * Sends a NetworkMessage synchronously or asynchronously, each call yielding a NetworkMessage, and
 * raises Receive for incoming messages; callers dispose transports when done.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Networking.Models;

namespace SmartHome.Networking.Abstractions
{
    public interface INetworkTransport: IDisposable
    {
        event EventHandler<NetworkMessage> Receive;

        NetworkMessage SendMessage(NetworkMessage message);

        Task<NetworkMessage> SendMessageAsync(NetworkMessage message);
    }
}
