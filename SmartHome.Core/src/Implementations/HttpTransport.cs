/*
 * Implements the network transport with a plain HTTP GET. The message's RemoteAddress is fetched,
 * and the response body is returned as a new message with the same address and also raised through
 * Receive. SendMessage blocks on the async version, and Dispose only records that it ran.
 */
using SmartHome.Networking.Abstractions;
using SmartHome.Networking.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace SmartHome.Core.Implementations
{
    public class HttpTransport : INetworkTransport, IDisposable
    {
        #region IDisposable Support
        private bool disposedValue = false; // Для определения избыточных вызовов

        public event EventHandler<NetworkMessage> Receive;

        public NetworkMessage SendMessage(NetworkMessage message)
        {
            // Task.WaitAll blocks the calling thread until the request ends; a failure comes out
            // as an AggregateException wrapping the original exception.
            var t = SendMessageAsync(message);
            Task.WaitAll(t);
            return t.Result;
        }

        /// <summary>
        /// Only RemoteAddress is used and the message Data is not sent; the response body is
        /// returned whatever the status code.
        /// </summary>
        public async Task<NetworkMessage> SendMessageAsync(NetworkMessage message)
        {
            NetworkMessage result = null;
            using (var httpClient = new HttpClient())
            {
                var response = await httpClient.GetAsync(message.RemoteAddress);
                var data = await response.Content.ReadAsByteArrayAsync();
                result = new NetworkMessage
                {
                    Data = data,
                    RemoteAddress = message.RemoteAddress
                };
                // Receive fires before the method returns, with the same message object that is
                // returned.
                Receive?.Invoke(this, result);
            }
            return result;
        }

        // Этот код добавлен для корректной реализации шаблона высвобождаемого класса.
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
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
