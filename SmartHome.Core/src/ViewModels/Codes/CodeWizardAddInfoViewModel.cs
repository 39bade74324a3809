/*
 * Intro screen for adding a new device through the wizard. It accepts only a wizard device with a
 * type; otherwise it closes itself. On start, sensor-like types go to the scan screen, which
 * creates the device there, while other types are created here under a progress dialog and then
 * opened on the learn screen. Back asks whether to discard adding and, on Yes, closes down to the
 * device list.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Devices;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeWizardAddInfoViewModel : BaseViewModel<DeviceForAddModel>
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataProvider dataProvider;

		private DeviceForAddModel device;

		private IMvxCommand startCommand;

		public IMvxCommand StartCommand =>
			startCommand ?? (startCommand = new MvxCommand(OnStartClick));

		public CodeWizardAddInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			if (tlsManager == null)
				throw new ArgumentNullException(nameof(tlsManager));
			if (dataProvider == null)
				throw new ArgumentNullException(nameof(dataProvider));

			this.tlsManager = tlsManager;
			this.dataProvider = dataProvider;
		}

		public override Task Initialize()
		{
			this.device = this.parameter;

			// A missing device, a non-wizard device or one without a type closes the screen,
			// though initialization still continues through the base call.
			if (this.device == null || !this.device.IsWizard || !this.device.Type.HasValue)
			{
				this.Close(this);
			}

			return base.Initialize();
		}

		public override void OnBackPressed(BackHandler backHandler)
		{
			backHandler.IsHandle = true;
			this.applicationManager.DialogManager.ShowYesNoMessage(
				TextSource.GetText("DiscardCodeAddingString"), result =>
				{
				    if (result == DialogResult.Yes)
				    {
				        this.navigationFragmentService.CloseTo<DevicesViewModel>();
				    }

				    return;
				});

			base.OnBackPressed(backHandler);
		}

		private async void OnStartClick()
		{
		    // Type.Value is safe here because Initialize closed the screen for devices without a
		    // type.
		    if (this.IsSensor(this.device.Type.Value))
		    {
		        await this.navigationService.Navigate<CodeWizardScanViewModel, DeviceForAddModel>(this.device);

		        return;
		    }


            WizardType? type = this.device.Type?.ToWizardType();

            // The progress dialog is closed in finally, so it goes away even when adding throws;
            // the exception itself still propagates.
            this.applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
            DeviceModel createdDevice = null;
            try
            {
                createdDevice = await this.tlsManager.AddWizardDeviceAsync(this.device.Controller, this.device.Name, type.Value);
            }
            finally
            {
                this.applicationManager.DialogManager.CloseDialog();
            }

            // On failure the user stays on this screen and can start again.
            if (createdDevice == null)
            {
                this.applicationManager.ShowNotification(TextSource.GetText("CanNotCreateDeviceString"));
            }
            else
            {
                await this.navigationService.Navigate<DeviceLearnViewModel, DeviceModel>(createdDevice);
            }
            
		}

	    /// <summary>
	    /// Returns true only for motion, door and smoke sensors and remote controls; for example
	    /// DoorSensor gives true and any other type gives false.
	    /// </summary>
	    private bool IsSensor(DeviceType value)
	    {
	        switch (value)
	        {
	            case DeviceType.MotionSensor:
	            case DeviceType.DoorSensor:
	            case DeviceType.RemoteControl:
	            case DeviceType.SmokeSensor:
	                return true;
	        }

	        return false;
	    }
	}
}
