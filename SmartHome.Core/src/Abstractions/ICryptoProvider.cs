namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// REST-web api messages encoding manager
    /// </summary>
    public interface ICryptoProvider
    {
        /// <summary>
        /// SHA-256 hash
        /// </summary>
        /// <returns></returns>
        string ToSha256(string data);
    }
}
