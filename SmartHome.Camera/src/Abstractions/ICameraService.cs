/*
 * Contract for a camera client. It logs into the cloud account, connects to a camera by numeric id
 * and password, steers and mutes it, and pushes access-point credentials to a device, with
 * IP2PService exposed for lower-level settings.
 */
using System.Threading.Tasks;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;

namespace SmartHome.Camera.Abstractions
{
    public interface ICameraService
    {
        bool IsConnectedToServer { get; }

        IP2PService P2PService { get; }

        string ContactId { get; }

        string GetMD5ByString(string str);

        Task<bool> ConnectToServerAsync(ServerLoginModel login);

        void DisconnectFromServer();

        void OpenCamera(ServerLoginModel login);

        void AddCamera(CameraLoginModel login);

        Task ConnectToCameraAsync(int id, string password);

        void DisconnectFromCamera();
        
        void SendRotationCommand(RotationType rotationType);

        void SetMute(bool isMute);

        Task<bool> SendApInfoAsync(string apName, string apPassword, string deviceId, string devicePassword);
    }
}
