/*
 * Manages a list of allowed phone numbers for a controller. Initialize fills the list with five
 * fixed entries and then runs ReloadDataAsync, which finishes at once without loading anything.
 * New numbers are checked only for being non-blank and added locally. Each entry holds a callback
 * to this view model, so its remove command asks for confirmation here before dropping it from the
 * list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerSettingsAllowedPhonesViewModel : BaseViewModel<Models.ControllerModel>
	{
		private IMvxCommand addPhoneCommand;
		private Models.ControllerModel controller;
		private String phoneError;
		private String phone;
		private MvxObservableCollection<PhoneModel> phoneList;
		private bool isRefreshing;

		public Models.ControllerModel Controller
		{
			get { return controller; }
			set { SetProperty(ref controller, value); }
		}

		public String Phone
		{
			get { return phone; }
			set { SetProperty(ref phone, value); }
		}

		public MvxObservableCollection<PhoneModel> PhoneList
		{
			get { return phoneList; }
			set { SetProperty(ref phoneList, value); }
		}

		public String PhoneError
		{
			get { return phoneError; }
			set { SetProperty(ref phoneError, value); }
		}

		public IMvxCommand AddPhoneCommand => addPhoneCommand ?? (addPhoneCommand = new MvxCommand(OnAddPhone));

		public bool IsRefreshing
		{
			get { return isRefreshing; }
			set
			{
				SetProperty(ref isRefreshing, value);
				// IsEmpty is derived from IsRefreshing, so its binding must be told to update
				// whenever the flag changes.
				RaisePropertyChanged(nameof(IsEmpty));
			}
		}

		/// <summary>
		/// Reads phoneList directly, so it needs Initialize to have built the list first.
		/// </summary>
		public bool IsEmpty => !IsRefreshing && phoneList.Count == 0;

		public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
		{
			IsRefreshing = true;
			await ReloadDataAsync();
			IsRefreshing = false;
		});

		public override async Task Initialize()
		{
			Controller = parameter;

			// The field is set directly, so no PhoneList change is raised; Initialize runs before
			// the view binds.
			phoneList = new MvxObservableCollection<PhoneModel>
			{
				new PhoneModel("+380500000001", OnRemovePhone),
				new PhoneModel("+380500000002", OnRemovePhone),
				new PhoneModel("+380500000003", OnRemovePhone),
				new PhoneModel("+380500000004", OnRemovePhone),
				new PhoneModel("+380500000005", OnRemovePhone)
			};

			await ReloadDataAsync();
			await base.Initialize();
		}

		private Task ReloadDataAsync()
		{
			return Task.Delay(0);
		}

		private void OnAddPhone()
		{
			if (Valid())
			{
				// The notice shows the raw typed text, and Phone is cleared only after the entry
				// is built from it.
				applicationManager.ShowNotification($"Added {phone}.");
				phoneList.Add(new PhoneModel(phone, OnRemovePhone));
				Phone = String.Empty;

				applicationManager.HideVirtualKeyboard();
			}
		}

		private void OnRemovePhone(PhoneModel phone)
		{
			applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("RemoveAllowedPhoneStringFormat", phone?.Phone), (result) =>
			 {
				 if (result == Common.Enums.DialogResult.Yes)
				 {
					 applicationManager.ShowNotification($"Removed {phone}.");
					 // The == here compares references, since PhoneModel does not overload it, so
					 // this finds the exact tapped instance. Remove then matches through the
					 // overridden Equals and drops the first entry with the same number.
					 var existing = phoneList.FirstOrDefault(item => item == phone);
					 if (existing != null)
					 {
						 phoneList.Remove(existing);
					 }
				 }
			 });
		}

		private bool Valid()
		{
			bool result = true;
			PhoneError = String.Empty;

			if (String.IsNullOrWhiteSpace(phone))
			{
				PhoneError = TextSource.GetText("PhoneEmptyString");
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Equality and hash are both based only on the number, so two entries with the same number
		/// count as equal.
		/// </summary>
		public class PhoneModel
		{
			public String Phone { get; private set; }

			public PhoneModel(string phone, Action<PhoneModel> removeAction)
			{
				Phone = phone;
				this.removeAction = removeAction;
			}

			public override bool Equals(object obj)
			{
				// A non-PhoneModel argument is compared with the number itself, so an entry equals
				// the plain string of its number.
				return obj is PhoneModel m ? Phone == m.Phone : Phone.Equals(obj);
			}

			public override string ToString()
			{
				// Returning the number is what makes the add and remove notices read as the
				// number.
				return Phone;
			}

			public override int GetHashCode()
			{
				return 54590375 + EqualityComparer<string>.Default.GetHashCode(Phone);
			}

			private Action<PhoneModel> removeAction;
			private IMvxCommand removePhoneCommand;

			public IMvxCommand RemovePhoneCommand => removePhoneCommand ?? (removePhoneCommand = new MvxCommand(() => removeAction?.Invoke(this)));
		}
	}
}
