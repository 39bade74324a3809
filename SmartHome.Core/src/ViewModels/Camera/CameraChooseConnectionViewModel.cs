/*
 * Offers four ways to connect a camera, each exposed as a bindable command whose handler only
 * navigates to the matching setup screen: access point, sound wave, Ethernet or manual entry. No
 * state is kept beyond the lazily created commands.
 */
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Camera
{
	public class CameraChooseConnectionViewModel : BaseViewModel
	{
		private IMvxCommand accessPointCommand;
		private IMvxCommand soundWaveCommand;
		private IMvxCommand ethernetCommand;
		private IMvxCommand manualCommand;

		/// <summary>
		/// Each command is built on first read and cached in its field, so every binding gets the
		/// same instance.
		/// </summary>
		public IMvxCommand AccessPointCommand =>
			accessPointCommand ?? (accessPointCommand = new MvxCommand(OnAccessPointClick));

		public IMvxCommand SoundWaveCommand =>
			soundWaveCommand ?? (soundWaveCommand = new MvxCommand(OnSoundWaveClick));

		public IMvxCommand EthernetCommand =>
			ethernetCommand ?? (ethernetCommand = new MvxCommand(OnEthernetClick));

		public IMvxCommand ManualCommand =>
			manualCommand ?? (manualCommand = new MvxCommand(OnManualClick));

		private void OnAccessPointClick()
		{
			this.navigationService.Navigate<CameraConfigAPViewModel>();	
		}

		private void OnSoundWaveClick()
		{
			this.navigationService.Navigate<CameraSoundWaveInitViewModel>();
		}

		private void OnEthernetClick()
		{
			this.navigationService.Navigate<CameraEthernetConnectionViewModel>();
		}

		private void OnManualClick()
		{
			this.navigationService.Navigate<CameraAddViewModel>();
		}
	}
}
