using System;

namespace SmartHome.Networking.Models
{
    /// <summary>
    /// A message exchanged over a transport, with addresses given as URIs.
    /// </summary>
    public class NetworkMessage
    {
        /// <summary>
        /// The local address the message arrived on or is sent from.
        /// </summary>
        public Uri LocalAddress { get; set; }

        /// <summary>
        /// The network address that we should respond to.
        /// </summary>
        public Uri RemoteAddress { get; set; }

        /// <summary>
        /// Message data.
        /// </summary>
        public byte[] Data { get; set; }
    }
}
