/*
 * Lists the codes saved for a device and lets the user send, rename or remove each one, or scan
 * another. On each resume the list is reloaded from the TLS manager, then MQTT is connected and
 * code-invoke messages make the matching item blink; pausing detaches from those messages. Every
 * list item shares this view model's three code commands, so actions from any row come back here.
 * Done or a confirmed back returns to the device list and opens the device's info screen.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Devices;

namespace SmartHome.Core.ViewModels.Codes
{
	public class CodeSuccessAddedViewModel : BaseViewModel<DeviceModel>
	{
		private readonly ITlsManager tlsManager;
		private readonly IMqttManager mqttManager;
		private readonly IDataProvider dataProvider;

		private DeviceModel device;
		private MvxObservableCollection<CodeItemViewModel> codes;
		private IMvxCommand<CodeModel> codeExceuteCommand;
		private IMvxCommand<Tuple<CodeModel, string>> changeNameCommand;
		private IMvxCommand<CodeModel> removeCodeCommand;
		private IMvxCommand doneCommand;
		private IMvxCommand addCodeCommand;

		public MvxObservableCollection<CodeItemViewModel> Codes
		{
			get { return this.codes; }
			set { SetProperty(ref this.codes, value); }
		}

		public IMvxCommand<CodeModel> CodeExceuteCommand =>
			codeExceuteCommand ?? (codeExceuteCommand = new MvxCommand<CodeModel>(OnCodeExecute));

		public IMvxCommand<Tuple<CodeModel, string>> ChangeNameCommand =>
			changeNameCommand ?? (changeNameCommand = new MvxCommand<Tuple<CodeModel, string>>(item => OnChangeCodeName(item.Item1, item.Item2)));

		public IMvxCommand<CodeModel> RemoveCodeCommand =>
			removeCodeCommand ?? (removeCodeCommand = new MvxCommand<CodeModel>(OnCodeRemove));

		public IMvxCommand DoneCommand =>
			doneCommand ?? (doneCommand = new MvxCommand(OnDoneClick));

		public IMvxCommand AddCodeCommand =>
			addCodeCommand ?? (addCodeCommand = new MvxCommand(OnAddClick));

		public CodeSuccessAddedViewModel(
			ITlsManager tlsManager,
			IMqttManager mqttManager,
			IDataProvider dataProvider)
		{
			if (tlsManager == null)
				throw new ArgumentNullException(nameof(tlsManager));
			if (mqttManager == null)
				throw new ArgumentNullException(nameof(mqttManager));
			if (dataProvider == null)
				throw new ArgumentNullException(nameof(dataProvider));

			this.dataProvider = dataProvider;
			this.tlsManager = tlsManager;
			this.mqttManager = mqttManager;
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			// The collection is created here because UpdateCodesAsync clears and refills it, and
			// it must exist before the first resume.
			this.codes = new MvxObservableCollection<CodeItemViewModel>();
			this.device = this.parameter;
		}

		public override async void OnResume()
		{
			base.OnResume();

			// Codes are loaded before connecting, so incoming invoke messages find the items to
			// blink; the handler is attached before subscribing.
			await UpdateCodesAsync();

			await mqttManager.ConnectAsync(tlsManager.LoginInfo);
			mqttManager.CodeInvoked += OnCodeInvoke;
			mqttManager.SubscribeToCodeInvoke();
		}

		public override void OnPause()
		{
			base.OnPause();

			// Detaching here keeps resumes from stacking handlers, since OnResume attaches a new
			// one each time.
			mqttManager.CodeInvoked -= OnCodeInvoke;
			mqttManager.UnsubscribeToCodeInvoke();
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
                        await DeviceInfoViewModel.Navigate(this.navigationService, this.device);
                    }

                    return;
				});

			base.OnBackPressed(backHandler);
		}

		/// <summary>
		/// Rebuilds the list from scratch each time; a null result from the TLS manager leaves it
		/// empty rather than failing.
		/// </summary>
		private async Task UpdateCodesAsync()
		{
			this.codes.Clear();

			IEnumerable<CodeModel> codes = await this.tlsManager.GetCodesByDeviceAsync(this.device);
			if (codes != null)
			{
				foreach (var code in codes)
				{
					this.codes.Add(new CodeItemViewModel(code, this.CodeExceuteCommand, this.ChangeNameCommand, this.RemoveCodeCommand));
				}
			}
		}

		private async void OnCodeExecute(CodeModel code)
		{
			if (await this.tlsManager.SendButtonCodeAsync(this.device, code))
			{
				this.applicationManager.ShowNotification(TextSource.GetText("CodeSentString"));
			}
			else
			{
				this.applicationManager.ShowNotification(TextSource.GetText("CanNotSendCodeString"));
			}
		}

		private async void OnCodeRemove(CodeModel code)
		{
			if (code != null)
			{
				if (await this.tlsManager.RemoveCodeAsync(code))
				{
					// The item is found by comparing its code with == against the removed one; if
					// none matches, the list is left as is but success is still reported.
					CodeItemViewModel itemToRemove = this.codes.FirstOrDefault(c => c.Code == code);
					if (itemToRemove != null)
					{
						this.codes.Remove(itemToRemove);
					}

                    this.applicationManager.ShowNotification(TextSource.GetText("CodeRemovedString"));
				}
				else
				{
                    this.applicationManager.ShowNotification(TextSource.GetText("CanNotRemoveCodeString"));
				}
			}
		}

		private void OnCodeInvoke(object sender, Models.Json.BaseCodeJsonModel code)
		{
			// The controller id is checked against this screen's device, while external id and
			// device id are checked per item; only the first match blinks. For example, a message
			// for external id 5 and this device's id marks the row whose code has external id 5.
			CodeItemViewModel item = this.codes.FirstOrDefault(c => device.Controller.Id == code.ControllerId && c.Code.ExternalId == code.ExternalId && c.Code.DeviceId == code.DeviceId);
			if (item != null)
			{
				item.Blink = true;
			}
		} 

		private async void OnDoneClick()
		{
			// Closing down to the device list before navigating leaves the info screen directly
			// above that list.
			this.navigationFragmentService.CloseTo<DevicesViewModel>();
			await DeviceInfoViewModel.Navigate(this.navigationService, this.device);
		}

		private void OnAddClick()
		{
			this.navigationService.Navigate<CodeScanViewModel, DeviceModel>(this.device);
		}

		private async void OnChangeCodeName(CodeModel code, string newName)
		{
			// The new name is written to the model before saving, so it stays on the model
			// whatever the save result.
			code.Name = newName;
			if (await this.tlsManager.SaveCodeAsync(code))
			{
				this.applicationManager.ShowNotification(TextSource.GetText("CodeSaveSuccessString"));
			}
			else
			{
				this.applicationManager.ShowNotification(TextSource.GetText("CodeSaveFailedString"));
			}
		}
	}
}
