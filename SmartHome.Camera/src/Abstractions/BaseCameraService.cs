/*
 * Shared base for camera services. It implements the cloud-account login and session bookkeeping
 * itself, and leaves hashing, camera connection, P2P access and device commands to subclasses.
 * ConnectToServerAsync posts a form-encoded login and reads the JSON reply. When the error code is
 * "0" it stores a ServerSessionModel. IsConnectedToServer and ContactId read that shared state,
 * and DisconnectFromServer resets both. The password goes out as the subclass's GetMD5ByString
 * result, so that abstract method must work before any login.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using SmartHome.Camera.Models.Json;
using SmartHome.Networking.Abstractions;
using SmartHome.Networking.Models;

namespace SmartHome.Camera.Abstractions
{
    public abstract class BaseCameraService : ICameraService
    {
        /// <summary>
        /// Read once per instance from SMARTHOME_CAMERA_CLOUD_URL, with the built-in endpoint used
        /// when the variable is unset. A malformed value makes construction throw
        /// UriFormatException.
        /// </summary>
        private readonly Uri serverUri = new Uri(Environment.GetEnvironmentVariable("SMARTHOME_CAMERA_CLOUD_URL") ?? "http://api3.cloud-links.net/Users/LoginCheck.ashx");

        protected bool isConnectToServer;
        protected ServerSessionModel serverSession;

        public bool IsConnectedToServer => isConnectToServer;

        public abstract IP2PService P2PService { get; }

        /// <summary>
        /// Null until a login succeeds, null again after DisconnectFromServer, and also null when
        /// the returned UserID did not parse as an integer.
        /// </summary>
        public string ContactId => serverSession?.ContactId;

        public abstract void OpenCamera(ServerLoginModel login);

        public virtual Task<bool> ConnectToServerAsync(ServerLoginModel login)
        {
            // The whole exchange runs as a thread-pool task, so any network, HTTP or JSON
            // exception faults the returned task instead of being thrown synchronously to the
            // caller.
            return Task.Run(async () =>
            {
                var request = WebRequest.CreateHttp(serverUri);
                request.ContentType = "application/x-www-form-urlencoded";
                request.Method = "POST";

                var stream = await request.GetRequestStreamAsync();
                // Disposing the writer closes the request stream, and with HttpWebRequest the body
                // has to be completed this way before GetResponseAsync is called.
                using (var sw = new System.IO.StreamWriter(stream))
                {
                    // The login is URL-escaped, and a null login becomes empty. The password is
                    // sent as GetMD5ByString returns it, and the remaining fixed fields describe
                    // the client app to the server.
                    var data = $"User={Uri.EscapeDataString(login.Login ?? string.Empty)}" + $"&Pwd={GetMD5ByString(login.Password)}" + "&VersionFlag=1&SessionID2=1" +
                               "&AppID=YOUR_APP_ID&AppToken=YOUR_APP_TOKEN" +
                               "&Language=en&AppOS=3&AppName=sdk.MyApp&AppVersion=1&PackageName=com.gwelldemo&ApiVersion=1";
                    await sw.WriteAsync(data);
                    await sw.FlushAsync();
                }


                using (var webResponse = await request.GetResponseAsync())
                {
                    using (var sr = new System.IO.StreamReader(webResponse.GetResponseStream()))
                    {
                        // Only the first line of the response body is parsed as the JSON login
                        // result.
                        var json = await sr.ReadLineAsync();
                        var loginResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultLoginJsonModel>(json);

                        // Success depends solely on error_code being the string "0". Any other
                        // value, including a missing code, leaves the service disconnected and
                        // does not touch serverSession.
                        isConnectToServer = (loginResult.ErrorCode == "0");

                        if (isConnectToServer)
                        {
                            serverSession = new ServerSessionModel(loginResult);
                        }
                    }
                }

                return isConnectToServer;
            });
        }

        /// <summary>
        /// Clears local state only; nothing is sent to the server.
        /// </summary>
        public void DisconnectFromServer()
        {
            this.isConnectToServer = false;
            this.serverSession = null;
        }
        public void AddCamera(CameraLoginModel login)
        {
        }
        
        public abstract string GetMD5ByString(string str);
        public abstract Task ConnectToCameraAsync(int id, string password);
        public abstract void DisconnectFromCamera();
        public abstract void SendRotationCommand(RotationType rotationType);
        public abstract void SetMute(bool isMute);
        public abstract Task<bool> SendApInfoAsync(string apName, string apPassword, string deviceId, string devicePassword);
    }
}
