/*
 * Creates a wizard device on this screen's first resume, then swaps itself for the code list
 * screen of the new device. The device it was given supplies controller, name and type. On
 * failure, or if creation throws, it shows a notification and closes.
 */
using SmartHome.Core.Abstractions;
using System.Threading.Tasks;
using System;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.ViewModels.Devices;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeWizardScanViewModel : BaseViewModel<DeviceForAddModel>
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataProvider dataProvider;
		private DeviceForAddModel device;
		/// <summary>
		/// Set before creation begins, so later resumes skip it.
		/// </summary>
		private bool creationStarted;

		public CodeWizardScanViewModel(
			ITlsManager tlsManager, 
			IMqttManager mqttManager,
			IDataProvider dataProvider)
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

			return base.Initialize();
		}

		public override void OnResume()
		{
			base.OnResume();

			// Creation starts on the first resume only, so returning to this screen does not
			// create the device again.
			if (!this.creationStarted)
			{
				this.creationStarted = true;
				CreateDevice();
			}
		}

		public override void OnBackPressed(BackHandler backHandler)
		{
			backHandler.IsHandle = true;
			this.applicationManager.DialogManager.ShowYesNoMessage(
				TextSource.GetText("DiscardCodeAddingString"), async result =>
                {
                    if (result == DialogResult.Yes)
                    {
                        this.navigationFragmentService.CloseTo<DevicesViewModel>();
                    }

                    return;
				});

			base.OnBackPressed(backHandler);
		}

		private async void CreateDevice()
		{
			// A device without a type gives null here, and type.Value below then throws, which the
			// catch turns into the failure path.
			WizardType? type = this.device.Type?.ToWizardType();

			try
			{
				var createdDevice = await this.tlsManager.AddWizardDeviceAsync(this.device.Controller, this.device.Name, type.Value);
				if (createdDevice != null)
				{
					// The controller is copied onto the created device because the code list
					// screen reads device.Controller.Id when matching invoke messages.
					createdDevice.Controller = this.device.Controller;
					// This screen closes before the next opens, so going back from the code list
					// does not land here again.
					await this.navigationService.Close(this);
					await this.navigationService.Navigate<CodeSuccessAddedViewModel, DeviceModel>(createdDevice);
				}
				else
				{
				    this.applicationManager.ShowNotification(TextSource.GetText("CanNotAddDeviceString"));

					this.Close(this);

				}
			}
			catch
			{
				this.Close(this);
                this.applicationManager.ShowNotification(TextSource.GetText("CanNotAddDeviceString"));
			}
		}
	}
}
