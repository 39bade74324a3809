/*
 * Bindable user profile. Each property setter goes through SetProperty, which raises a change
 * notification so that bound MvvmCross views refresh. Sex is a view over SexModel: setting it
 * wraps the value in a new SexTypeModel, and the notification is raised for SexModel, not for Sex.
 * CountryCode is a plain auto-property with no notification and can be set only within its
 * assembly.
 */
using System;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class UserProfileModel : MvxNotifyPropertyChanged
	{
		#region fields

		string userName;

		string firstName;

		string lastName;

		string email;

		string phone;

		SexTypeModel sexModel;

		DateTime birthday;

		byte[] avatarImage;

		#endregion

		#region Properties

		public string UserName
		{
			get { return this.userName; }
			set { this.SetProperty(ref this.userName, value); }
		}

		public string FirstName
		{
			get { return this.firstName; }
			set { this.SetProperty(ref this.firstName, value); }
		}

		public string LastName
		{
			get { return this.lastName; }
			set { this.SetProperty(ref this.lastName, value); }
		}

		public string Email
		{
			get { return this.email; }
			set { this.SetProperty(ref this.email, value); }
		}

		public string Phone
		{
			get { return this.phone; }
			set { this.SetProperty(ref this.phone, value); }
		}

		public SexType Sex
		{
			// SexModel or Sex must be set first, because sexModel starts null and reading this
			// before then throws NullReferenceException.
			get { return this.SexModel.Sex; }
			set { this.SexModel = new SexTypeModel(value); }
		}

		public SexTypeModel SexModel
		{
			get { return this.sexModel; }
			set { this.SetProperty(ref this.sexModel, value); }
		}

		public DateTime Birthday
		{
			get { return this.birthday; }
			set { this.SetProperty(ref this.birthday, value); }
		}

		public byte[] AvatarImage
		{
			get { return this.avatarImage; }
			set { this.SetProperty(ref this.avatarImage, value); }
		}

		public string CountryCode { get; internal set; }
		#endregion
	}
}
