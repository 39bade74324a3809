/*
 * Edits a controller's SMS phone and four-digit PIN and saves them remotely. It also opens the
 * location settings and allowed-phones screens. Initialize stores the controller, OnResume fills
 * the fields from it, and the save command validates, writes the values onto the parameter model
 * and closes the screen only when ITlsManager reports success.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions;
using Newtonsoft.Json;
using Models = SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerSettingsViewModel : BaseViewModel<Models.ControllerModel>
	{
		private readonly ITlsManager tlsManager;
		private string phone;
		private string smsPin;
		private string phoneError;
		private string smsPinError;
		private IMvxCommand locationSettingsCommand;
		private IMvxCommand allowedPhonesCommand;
		private IMvxCommand saveSettingsCommand;
		private Models.ControllerModel controller;

		/// <summary>
		/// The value "0" is treated as 'not set', so such fields stay empty instead of showing 0.
		/// </summary>
		private const string NULL_STRING = "0";

		public string Phone
		{
			get { return phone; }
			set { SetProperty(ref phone, value); }
		}

		public string SmsPin
		{
			get { return smsPin; }
			set { SetProperty(ref smsPin, value); }
		}

		public string PhoneError
		{
			get { return phoneError; }
			set { SetProperty(ref phoneError, value); }
		}

		public string SmsPinError
		{
			get { return smsPinError; }
			set { SetProperty(ref smsPinError, value); }
		}

		public IMvxCommand LocationSettingsCommand => locationSettingsCommand ?? (locationSettingsCommand = new MvxCommand(OnLocationSettings));

		public IMvxCommand AllowedPhonesCommand => allowedPhonesCommand ?? (allowedPhonesCommand = new MvxCommand(OnAllowedPhones));

		public IMvxCommand SaveSettingsCommand => saveSettingsCommand ?? (saveSettingsCommand = new MvxCommand(OnSaveSettings));

		public ControllerSettingsViewModel(ITlsManager tlsManager)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
		}

		public override Task Initialize()
		{
			controller = parameter;

			return base.Initialize();
		}

		public override void OnResume()
		{
			base.OnResume();

			// Phone and SmsPin must be non-null here, because Equals is called on them directly.
			if (!controller.Phone.Equals(NULL_STRING))
			{
				Phone = controller.Phone;
			}

			if (!controller.SmsPin.Equals(NULL_STRING))
			{
				SmsPin = controller.SmsPin;
			}
		}

		private void OnAllowedPhones()
		{
			navigationService.Navigate<ControllerSettingsAllowedPhonesViewModel>();
		}

		private async void OnSaveSettings()
		{
			if (IsValid())
			{
				// Values are written onto the model before the remote call, so they stay on it
				// even if saving fails.
				parameter.Phone = phone;
				parameter.SmsPin = smsPin;
				if (await tlsManager.SaveControllerInfoAsync(parameter))
				{
					applicationManager.ShowNotification(TextSource.GetText("SettingsSavedString"));
					applicationManager.HideVirtualKeyboard();
					base.Close(this);
				}
				else
				{
					applicationManager.ShowNotification(TextSource.GetText("CanNotSaveSettingsString"));
				}
			}
		}

		private void OnLocationSettings()
		{
			navigationService.Navigate<LocationSettingsViewModel, Models.ControllerModel>(controller);
		}

		/// <summary>
		/// Every check runs so all errors show together. For an empty PIN the length check runs
		/// last and replaces the empty message with the wrong-length one.
		/// </summary>
		private bool IsValid()
		{
			bool result = true;
			PhoneError = String.Empty;
			SmsPinError = String.Empty;

			if (String.IsNullOrWhiteSpace(Phone))
			{
				PhoneError = TextSource.GetText("PhoneEmptyString");
				result = false;
			}

			if (String.IsNullOrWhiteSpace(SmsPin))
			{
				SmsPinError = TextSource.GetText("PinEmptyString");
				result = false;
			}

			// A null PIN gives null != 4, which is true, so it fails here too; "123" and "12345"
			// fail, "1234" passes.
			if (SmsPin?.Length != 4)
			{
				SmsPinError = TextSource.GetText("PinWrongLengthString");
				result = false;
			}

			var isCorrectPhone = UInt64.TryParse(Phone, out UInt64 res);

			// A phone is rejected only when it fails both tests: "050-123" (7 chars, not a number)
			// is rejected, "12345" passes because it parses as a number, and any 10-char text
			// passes.
			if (Phone?.Length != 10 && !isCorrectPhone)
			{
				PhoneError = TextSource.GetText("PhoneWrongFormatString");
				result = false;
			}

			return result;
		}
	}
}
