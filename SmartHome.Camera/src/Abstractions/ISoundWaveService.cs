/*
 * Sends an SSID and password asynchronously and reports success, between Initialize and
 * Deinitialize calls.
 */
using System.Threading.Tasks;

namespace SmartHome.Camera.Abstractions
{
    public interface ISoundWaveService
    {
        void Initialize();
        void Deinitialize();

        Task<bool> SendWaveAsync(string ssid, string password);
    }
}
