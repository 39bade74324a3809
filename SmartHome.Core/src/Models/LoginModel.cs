/*
 * Holds a login and password pair as bindable state; each setter goes through SetProperty, so
 * bound views are notified when either value changes.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.Models
{
    public class LoginModel : MvxNotifyPropertyChanged
    {
        private string login;
        public string Login
        {
            get { return login; }
            set { SetProperty(ref login, value); }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { SetProperty(ref password, value); }
        }
    }
}
