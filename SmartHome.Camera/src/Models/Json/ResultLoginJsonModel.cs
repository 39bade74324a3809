/*
 * Maps the login server's JSON reply with every field kept as a string; BaseCameraService treats
 * an error_code of "0" as success.
 */
using Newtonsoft.Json;

namespace SmartHome.Camera.Models.Json
{
    public class ResultLoginJsonModel
    {
        [JsonProperty("error_code")]
        public string ErrorCode { get; set; }

        [JsonProperty("UserID")]
        public string UserId { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("SessionID")]
        public string SessionId { get; set; }

        [JsonProperty("SessionID2")]
        public string SessionId2 { get; set; }

        /// <summary>
        /// The two P2P verify codes become Code1 and Code2 in ServerSessionModel.
        /// </summary>
        [JsonProperty("P2PVerifyCode1")]
        public string VerifyCode1 { get; set; }

        [JsonProperty("P2PVerifyCode2")]
        public string VerifyCode2 { get; set; }
    }
}
