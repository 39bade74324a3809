/*
 * Holds the session values from a successful cloud login, copied from ResultLoginJsonModel with
 * two adjustments. A null model throws.
 */
using System;
using SmartHome.Camera.Models.Json;

namespace SmartHome.Camera.Models
{
    public class ServerSessionModel
    {
        public string ContactId { get; }

        public string Email { get; }

        public string SessionId { get; }

        public string SessionId2 { get; }

        public string Code1 { get; }

        public string Code2 { get; }

        public ServerSessionModel(ResultLoginJsonModel resultLoginModel)
        {
            if (resultLoginModel == null)
            {
                throw new ArgumentNullException(nameof(resultLoginModel));
            }
            
            Email = resultLoginModel.Email;
            SessionId = resultLoginModel.SessionId;
            // An empty or missing SessionID2 becomes "0".
            SessionId2 = string.IsNullOrEmpty(resultLoginModel.SessionId2) ? "0" : resultLoginModel.SessionId2;
            
            Code1 = resultLoginModel.VerifyCode1;
            Code2 = resultLoginModel.VerifyCode2;

            int userId;
            
            if (Int32.TryParse(resultLoginModel.UserId, out userId))
            {
                // Clearing the sign bit keeps the id non-negative before the leading 0 is added:
                // "123" gives "0123", and -2147483000 gives "0648". A UserID that does not parse
                // leaves ContactId null.
                ContactId = $"0{userId & int.MaxValue}";
            }
        }
    }
}
