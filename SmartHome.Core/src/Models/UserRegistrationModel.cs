/*
 * Bindable registration form data: email, password and its confirmation, each raising a change
 * notification through SetProperty.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.Models
{
	public class UserRegistrationModel : MvxNotifyPropertyChanged
	{
		#region fields

		string email;

		string password;

		string configmPassword;

		#endregion

		#region properties

		public string Email
		{
			get { return this.email; }
			set { this.SetProperty(ref this.email, value); }
		}

		public string Password
		{
			get { return this.password; }
			set { this.SetProperty(ref this.password, value); }
		}

		public string ConfirmPassword
		{
			get { return this.configmPassword; }
			set { this.SetProperty(ref this.configmPassword, value); }
		}

		#endregion
	}
}
