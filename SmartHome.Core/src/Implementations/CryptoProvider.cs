using SmartHome.Core.Abstractions;
using System;
using System.Security.Cryptography;
using System.Text;

namespace SmartHome.Core.Implementations
{
    /// <summary>
    /// SHA-256 of the UTF-8 text, as lower-case hex.
    /// </summary>
    public class CryptoProvider : ICryptoProvider
    {
        public string ToSha256(string data)
        {
            var hash = SHA256.HashData(Encoding.UTF8.GetBytes(data));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }
    }
}
