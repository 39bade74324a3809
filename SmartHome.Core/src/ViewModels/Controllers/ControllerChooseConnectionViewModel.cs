/*
 * Offers two ways to add a controller. The access point path opens PrepareViewModel. The manual
 * path asks the tls manager for a pin while a progress dialog is shown, then passes the pin to
 * ControllerAddViewModel.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.ViewModels.Controllers.Configuration;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerChooseConnectionViewModel : BaseViewModel
	{
		private readonly ITlsManager tlsManager;

		private IMvxCommand accessPointCommand;
		private IMvxCommand manualCommand;

		public IMvxCommand AccessPointCommand => this.accessPointCommand
			?? (this.accessPointCommand = new MvxCommand(this.OnAccessPointClick));
		
		public IMvxCommand ManualCommand => this.manualCommand
			?? (this.manualCommand = new MvxCommand(this.OnManualClick));

		public ControllerChooseConnectionViewModel(ITlsManager tlsManager)
		{
			this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
		}

		private void OnAccessPointClick() => this.navigationService.Navigate<PrepareViewModel>();

		private async void OnManualClick()
		{
			this.applicationManager.DialogManager.ShowProgress(this.TextSource.GetText("PleaseWaitingString"));

			string pin = await this.tlsManager.GetControllerAddInfoAsync();
			// A null or empty pin means the controller can't be added, so the user gets a notice
			// and stays on this screen.
			if (string.IsNullOrEmpty(pin))
			{
				this.applicationManager.ShowNotification(this.TextSource.GetText("CanNotAddControllerString"));
			}
			else
			{
				await this.navigationService.Navigate<ControllerAddViewModel, string>(pin);
			}

			// On the success path this runs only after the navigation is awaited, so the progress
			// dialog stays up until then.
			this.applicationManager.DialogManager.CloseDialog();
		}
	}
}
