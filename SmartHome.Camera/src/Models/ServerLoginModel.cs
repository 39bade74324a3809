/*
 * Account name and plain password for the cloud login; BaseCameraService hashes the password
 * before sending it.
 */
namespace SmartHome.Camera.Models
{
    public class ServerLoginModel
    {
        public string Login { get; set; }

        public string Password { get; set; }

        public ServerLoginModel(string login, string password)
        {
            Login = login;
            Password = password;
        }
    }
}
