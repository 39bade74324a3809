/*
 * Last step of sound-wave camera setup. It keeps the access point passed in, and on each resume
 * starts the sound-wave service and transmits that network's name and password. The outcome is
 * shown as a notification and the screen closes itself; pausing shuts the service down.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Camera.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Models;
using System;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels.Camera
{
	public class CameraSoundWaveLastStepViewModel : BaseViewModel<AccessPointModel>
	{
		private readonly ISoundWaveService soundWaveService;
		private AccessPointModel accessPoint;

		private IMvxCommand backCommand;

		public IMvxCommand BackCommand =>
			backCommand ?? (backCommand = new MvxCommand(OnBack));

		public CameraSoundWaveLastStepViewModel(ISoundWaveService soundWaveService)
		{
			if (soundWaveService == null)
				throw new ArgumentNullException(nameof(soundWaveService));

			this.soundWaveService = soundWaveService;
		}

		public override Task Initialize()
		{
			this.accessPoint = this.parameter;

			return base.Initialize();
		}

		public override void OnResume()
		{
			base.OnResume();

			// The service must be initialized before SendWave uses it; OnPause deinitializes it
			// again.
			this.soundWaveService.Initialize();
			this.SendWave();
		}

		public override void OnPause()
		{
			this.soundWaveService.Deinitialize();
		}

		public override void OnBackPressed(BackHandler backHandler)
		{
			// Marking back as handled stops the default navigation, so the screen closes only
			// after a Yes in the dialog.
			backHandler.IsHandle = true;
			this.OnBack();
		}

		/// <summary>
		/// Being async void, this returns to OnResume at the first await while the wave is still
		/// being sent.
		/// </summary>
		private async void SendWave()
		{
			if (await this.soundWaveService.SendWaveAsync(this.accessPoint.Ssid, this.accessPoint.Password))
			{
                this.applicationManager.ShowNotification(TextSource.GetText("SuccessString"));
			}
			else
			{
				this.applicationManager.ShowNotification(TextSource.GetText("FailedString"));
			}

			this.Close(this);
		}

		private void OnBack()
		{
			this.applicationManager.DialogManager.ShowYesNoMessage(
				TextSource.GetText("DoYouWantExitFromCameraConfigurationString"),
				result =>
				{
					if (result == Common.Enums.DialogResult.Yes)
					{
						this.Close(this);
					}

					return;
				});
		}
	}
}
