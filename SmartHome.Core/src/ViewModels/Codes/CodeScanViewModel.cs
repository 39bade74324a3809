/*
 * Waits for the device to report an unknown code over MQTT while the screen is shown, and adds the
 * first one received to the device passed in as the navigation parameter. On resume it connects
 * with the TLS manager's login info, then hooks the event and subscribes; on pause it unhooks and
 * unsubscribes. Codes are handled one at a time: waitForAddCode drops further events until the
 * current add finishes. Back asks for confirmation before leaving.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Devices;
using SmartHome.Core.Common;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeScanViewModel : BaseViewModel<DeviceModel>
	{
		private readonly ITlsManager tlsManager;

		private readonly IMqttManager mqttManager;

		private readonly IDataProvider dataProvider;

		private DeviceModel device;

		private bool waitForAddCode = false;

		public CodeScanViewModel(ITlsManager tlsManager, IMqttManager mqttManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.mqttManager = mqttManager ?? throw new ArgumentNullException(nameof(mqttManager));
			this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			device = parameter;
		}

		public override async void OnResume()
		{
			base.OnResume();

			await mqttManager.ConnectAsync(tlsManager.LoginInfo);

			// The handler is attached only after the connect await returns.
			mqttManager.UnknownCodeAdded += OnUnknownCodeAdded;
			mqttManager.SubscribeToUnknownCode();
		}

		public override async void OnPause()
        {
            base.OnPause();

			mqttManager.UnknownCodeAdded -= OnUnknownCodeAdded;
			mqttManager.UnsubscribeToUnknownCode();
		}

        public override void OnBackPressed(BackHandler backHandler)
        {
            // Marking back as handled stops the default navigation; leaving happens only on Yes,
            // which closes back to the device list and then opens the device info screen.
            backHandler.IsHandle = true;

			applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText(nameof(Strings.DiscardCodeAddingString)), async (result) =>
			{
				if (result == DialogResult.Yes)
				{
					navigationFragmentService.CloseTo<DevicesViewModel>();
					await DeviceInfoViewModel.Navigate(navigationService, device);
				}
			});

            base.OnBackPressed(backHandler);
        }

        private async Task CreateCodeAsync(UnknownCodeModel unknownCode)
		{
			// The progress dialog is shown asynchronously on the main thread; the finally block
			// waits on this event so CloseDialog never runs before the dialog is shown.
			var resetEvent = new AutoResetEvent(false);

			applicationManager.Dispatcher.RunOnMainThread(() =>
			{
				applicationManager.DialogManager.ShowProgress(TextSource.GetText(nameof(Strings.PleaseWaitingString)));
				resetEvent.Set();
			});

			try
			{
				var code = await tlsManager.AddUnknownCodeToDeviceAsync(device, unknownCode);

				if (code != null)
				{
                    await navigationService.Navigate<CodeSuccessAddedViewModel, DeviceModel>(device);
                }
				else
				{
					applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.CanNotAddCodeToDeviceString)));
				}
			}
			finally
			{
				resetEvent.WaitOne();
				applicationManager.DialogManager.CloseDialog();
				// Reset in finally so the next unknown code is accepted even if adding throws.
				waitForAddCode = false;
			}
		}

		private async void OnUnknownCodeAdded(object sender, UnknownCodeModel unknownCode)
		{
			// Codes arriving while an add is in progress are dropped, not queued.
			if (waitForAddCode)
			{
				return;
			}

			waitForAddCode = true;

			await CreateCodeAsync(unknownCode);
		}
	}
}
