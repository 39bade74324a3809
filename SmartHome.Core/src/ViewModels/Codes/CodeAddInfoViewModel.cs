/*
 * Intro screen shown before scanning codes for an existing device. It keeps the device it was
 * given and, on start, passes it to the code scan screen. Back asks whether to discard code
 * adding.
 */
using System;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Devices;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeAddInfoViewModel : BaseViewModel<DeviceModel>
	{
		private IMvxCommand startCommand;
		private DeviceModel device;

		public IMvxCommand StartCommand =>
			startCommand ?? (startCommand = new MvxCommand(OnStartClick));

	    protected override void InitFromBundle(IMvxBundle parameters)
	    {
	        base.InitFromBundle(parameters);

	        this.device = this.parameter;
	    }

        public override void OnBackPressed(BackHandler backHandler)
        {
            // The answer arrives later in the callback; on Yes the stack is closed down to the
            // device list first, so the device info screen opens on top of it.
            backHandler.IsHandle = true;
            this.applicationManager.DialogManager.ShowYesNoMessage(
                TextSource.GetText("DiscardCodeAddingString"), async result =>
                    {
                        if (result == DialogResult.Yes)
                        {
                            this.navigationFragmentService.CloseTo<DevicesViewModel>();
                            await DeviceInfoViewModel.Navigate(this.navigationService, this.device);
                        }

                        return;
                    });

            base.OnBackPressed(backHandler);
        }

	    private void OnStartClick()
		{
			this.navigationService.Navigate<CodeScanViewModel, DeviceModel>(this.device);
		}
	}
}
