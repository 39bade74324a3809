/*
 * Sends a USSD code through a controller's SMS channel. Initialize stores the controller passed
 * in, InitFromBundle clears the code field, and the send command first checks that a code, the
 * controller phone and the SMS PIN are all present.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerSendUssdViewModel : BaseViewModel<ControllerModel>
	{
		private readonly IControllerSmsManager controllerSmsManager;
		private ControllerModel controller;
		private string ussdCode;
		private string ussdCodeError;
		private IMvxCommand sendUssdCommand;

		public string UssdCode
		{
			get { return ussdCode; }
			set { SetProperty(ref ussdCode, value); }
		}

		public string UssdCodeError
		{
			get { return ussdCodeError; }
			set { SetProperty(ref ussdCodeError, value); }
		}

		public IMvxCommand SendUssdCommand => sendUssdCommand ?? (sendUssdCommand = new MvxCommand(OnSendUssd));

		public ControllerSendUssdViewModel(IControllerSmsManager controllerSmsManager)
		{
			this.controllerSmsManager = controllerSmsManager ?? throw new ArgumentNullException(nameof(controllerSmsManager));
		}

		public override Task Initialize()
		{
			controller = parameter;

			return base.Initialize();
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			UssdCode = String.Empty;
		}

		private void OnSendUssd()
		{
			if (IsValid())
			{
				// A '+' is put before the stored number, so a Phone of 380xxxxxxxxx is sent as
				// +380xxxxxxxxx; the code goes from the field, which the UssdCode property sets.
				controllerSmsManager.SendUssd($"+{controller.Phone}", controller.SmsPin, ussdCode);
			}
		}

		/// <summary>
		/// All three checks always run, so the user sees every problem at once. An empty code shows
		/// inline, while a missing phone or PIN, which the user cannot fix here, shows as a notice.
		/// </summary>
		private bool IsValid()
		{
			bool result = true;
			UssdCodeError = String.Empty;

			if (String.IsNullOrWhiteSpace(UssdCode))
			{
				UssdCodeError = TextSource.GetText("UssdCodeEmptyString");
				result = false;
			}

			if (String.IsNullOrWhiteSpace(controller.Phone))
			{
				applicationManager.ShowNotification(TextSource.GetText("PhoneEmptyString"));
				result = false;
			}

			if (String.IsNullOrWhiteSpace(controller.SmsPin))
			{
				applicationManager.ShowNotification(TextSource.GetText("PinEmptyString"));
				result = false;
			}

			return result;
		}
	}
}
