/*
 * Shows and manages the button codes of one device. Codes from local storage are shown first. When
 * the service is online, the service's list replaces them and is written back to storage.
 * ReloadDataAsync drives this, tagging each service pass with a fresh Guid so AddOrUpdateCodes and
 * RemoveOldCodes can tell which entries the service still reports. Tapping a code sends it through
 * the service, or by SMS through the controller after a yes/no prompt when offline. Edit, save and
 * cancel commands rename a code, and adding a code opens a separate screen.
 */
namespace SmartHome.Core.ViewModels
{
    using Models;
    using Abstractions;
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Platform;
    using Common.Enums;

    public class DeviceCodesViewModel : DeviceInfoViewModel
    {
        /// <summary>
        /// Used only on the offline path of OnButtonClick, to send a code by SMS to the device's
        /// controller.
        /// </summary>
        private readonly IControllerSmsManager controllerSmsManager;

        public DeviceCodesViewModel(
            ITlsManager tlsManager,
            IDataProvider dataProvider,
            IControllerSmsManager controllerSmsManager) : base(tlsManager, dataProvider)
        {
            if (controllerSmsManager == null)
            {
                throw new ArgumentNullException(nameof(controllerSmsManager));
            }

            this.controllerSmsManager = controllerSmsManager;
        }

        private MvxObservableCollection<CodeItemViewModel> codes;
        public MvxObservableCollection<CodeItemViewModel> Codes
        {
            get
            {
                return this.codes;
            }

            set
            {
                this.SetProperty(ref this.codes, value);
            }
        }

        private bool isRefreshing;
        public bool IsRefreshing
        {
            get
            {
                return this.isRefreshing;
            }

            // IsEmpty depends on this flag, so its change is raised here as well; the Codes setter
            // does not raise IsEmpty.
            set
            {
                this.SetProperty(ref this.isRefreshing, value);
                this.RaisePropertyChanged(() => this.IsEmpty);
            }
        }

        public bool IsEmpty
        {
            get
            {
                // A null Codes turns the comparison into null == 0, which is false. The list
                // therefore only counts as empty once it exists, has no items and no refresh is
                // running.
                return !IsRefreshing && Codes?.Count() == 0;
            }
        }

        public override async Task Initialize()
        {
            Mvx.TaggedTrace(nameof(DeviceCodesViewModel), "[Initialize] Started...");

            await base.Initialize();

            this.codes = new MvxObservableCollection<CodeItemViewModel>();
        }

        public IMvxAsyncCommand ReloadAsyncCommand
        {
            // A new command instance is built on each read, unlike the cached commands below.
            // IsRefreshing brackets the reload so IsEmpty stays false while it runs.
            get { return new MvxAsyncCommand(async () =>
                {
                    IsRefreshing = true;
                    await ReloadDataAsync();
                    IsRefreshing = false;
                }); }
        }

        public override async Task ReloadDataAsync()
        {
            // Only warns; the reload still goes on, so stored codes are shown even without a
            // connection.
            if (!this.applicationManager.IsNetworkConnected)
            {
                this.applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
            }

            dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
            // Clearing first means every entry in the view comes from this reload.
            Codes.Clear();

            var savedCodes = await dataProvider.GetCodesByDeviceIdAsync(Device.Id);
            if (savedCodes != null)
            {
                Mvx.TaggedTrace(nameof(DeviceCodesViewModel), $"[ReloadData] savedCodes.Count: {savedCodes.Count()}");
                // Stored codes are stamped with Guid.Empty, which Guid.NewGuid does not produce
                // for an online pass.
                AddOrUpdateCodes(savedCodes, Guid.Empty);
            }

            if (tlsManager.IsOnline)
            {
                // Each online pass gets its own id, and codes the service returns carry it. For
                // example, if A and B are stored and the service returns A and C under G, A is
                // updated to G and C is added with G. B keeps Guid.Empty, so RemoveOldCodes drops
                // it.
                var updateGuid = Guid.NewGuid();

                var codes = await tlsManager.GetCodesByDeviceAsync(device);
                if (codes == null)
                {
                    this.applicationManager.ShowNotification(TextSource.GetText("CanNotGetCodesString"));
                }
                else
                {
                    AddOrUpdateCodes(codes, updateGuid);
                    Mvx.TaggedTrace(nameof(DeviceCodesViewModel), $"[Initialize] code count: {Codes.Count()}");
                    // Runs only when the service returned a list, so a failed call keeps the stored
                    // codes in the view.
                    RemoveOldCodes(updateGuid);
                }
            }

            // Closes the progress dialog opened above through the dialog manager rather than
            // through the dialogProgress handle.
            this.applicationManager.DialogManager.CloseDialog();
        }

        /// <summary>
        /// Merges codes into Codes by Id. An unknown id gets a new CodeItemViewModel wired to the
        /// save and cancel commands. A known id has its fields copied onto the existing CodeModel,
        /// so the bound item stays in place. Every incoming code is also handed to the data
        /// provider.
        /// </summary>
        private void AddOrUpdateCodes(IEnumerable<CodeModel> newCodes, Guid updateId)
        {
            // Locks on the collection instance itself; RemoveOldCodes takes the same lock, so a
            // merge and a removal do not interleave.
            lock (Codes)
            {
                foreach (var code in newCodes)
                {
                    // Stamped before the lookup so the copy below carries this pass's id into an
                    // existing entry too.
                    code.UpdateId = updateId;

                    var updateCode = Codes.Select(c => c.Code).FirstOrDefault(c => c.Id == code.Id);
                    if (updateCode == null)
                    {
                        Codes.Add(new CodeItemViewModel(code, SaveCodeCommand, CancelCodeCommand));
                    }
                    else
                    {
                        updateCode.ExternalId = code.ExternalId;
                        updateCode.IsActive = code.IsActive;
                        updateCode.Name = code.Name;
                        updateCode.UpdateId = code.UpdateId;
                    }

                    dataProvider.AddOrUpdateCodeAsync(code);
                }
            }
        }

        private void RemoveOldCodes(Guid updateId)
        {
            lock (Codes)
            {
                // ToArray snapshots the matches so the collection is not changed while Where is
                // still enumerating it.
                var removeCodes = Codes.Where(c => c.Code.UpdateId != updateId).ToArray();
                Codes.RemoveItems(removeCodes);
            }
        }

        private IMvxCommand<CodeItemViewModel> codeClickCommand;
        public IMvxCommand<CodeItemViewModel> CodeClickCommand
        {
            get
            {
                // Created on first read and reused afterwards; the other cached commands follow
                // the same pattern.
                this.codeClickCommand = this.codeClickCommand ?? new MvxCommand<CodeItemViewModel>((c) =>
                {
                    this.OnButtonClick(c.Code);
                });

                return this.codeClickCommand;
            }
        }

        private IMvxCommand<CodeItemViewModel> codeEditModeCommand;
        public IMvxCommand<CodeItemViewModel> CodeEditModeCommand
        {
            get
            {
                this.codeEditModeCommand = this.codeEditModeCommand ?? new MvxCommand<CodeItemViewModel>((c) =>
                {
                    this.OnEditCodeClick(c.Code);
                });

                return this.codeEditModeCommand;
            }
        }

        private async void OnButtonClick(CodeModel code)
        {
            // Taps on a code in edit mode are ignored, so renaming a code does not send it.
            if (!code.IsEditMode)
            {
                this.applicationManager.Vibrate();

                if (tlsManager.IsOnline)
                {
                    // The result only selects which notification is shown; nothing is retried.
                    if (await tlsManager.SendButtonCodeAsync(device, code))
                    {
                        this.applicationManager.ShowNotification(TextSource.GetText("CodeSentString"));
                    }
                    else
                    {
                        this.applicationManager.ShowNotification(TextSource.GetText("CanNotSendCodeString"));
                    }
                }
                else
                {
                    applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("SendCodeInOfflineModeString"), (result) =>
                    {
                        if (result == DialogResult.Yes)
                        {
                            // Both the controller phone and SMS pin are required; without them the
                            // user is told and nothing is sent.
                            if (string.IsNullOrEmpty(Device.Controller.Phone)
                                || string.IsNullOrEmpty(Device.Controller.SmsPin))
                            {
                                applicationManager.ShowNotification("Need config sms settings");
                                return;
                            }

                            // The phone number is prefixed with a plus sign, and the code's
                            // ExternalId is sent as text.
                            applicationManager.Dispatcher.RunOnMainThread(
                                () => controllerSmsManager.SendCode($"+{Device.Controller.Phone}", Device.Controller.SmsPin, code.ExternalId.ToString()));
                        }
                    });
                }
            }
        }

        private void OnEditCodeClick(CodeModel code)
        {
            // Seeds the edit field with the current name; Name itself changes only on save.
            code.EditName = code.Name;
            code.IsEditMode = true;
        }

        private IMvxCommand<CodeModel> saveCodeCommand;
        public IMvxCommand<CodeModel> SaveCodeCommand
        {
            get
            {
                this.saveCodeCommand = this.saveCodeCommand ?? new MvxCommand<CodeModel>((c) =>
                {
                    this.OnSaveCode(c);
                });

                return this.saveCodeCommand;
            }
        }

        private IMvxCommand<CodeModel> cancelCodeCommand;
        public IMvxCommand<CodeModel> CancelCodeCommand
        {
            get
            {
                this.cancelCodeCommand = this.cancelCodeCommand ?? new MvxCommand<CodeModel>((c) =>
                {
                    this.OnCancelCode(c);
                });

                return this.cancelCodeCommand;
            }
        }

        private async void OnSaveCode(CodeModel code)
        {
            // Name is set to the edited value before the call so the service receives it. If the
            // save fails, tempName restores it and the code stays in edit mode with its edit text.
            var tempName = code.Name;
            code.Name = code.EditName;

            if (await tlsManager.SaveCodeAsync(code))
            {
                // On success the edit text is cleared, and OnCancelCode leaves edit mode.
                code.EditName = string.Empty;
                this.OnCancelCode(code);
                this.applicationManager.ShowNotification(TextSource.GetText("CodeSaveSuccessString"));
            }
            else
            {
                code.Name = tempName;
                this.applicationManager.ShowNotification(TextSource.GetText("CodeSaveFailedString"));
            }
        }

        private void OnCancelCode(CodeModel code)
        {
            // Cancelling only leaves edit mode. Name was never touched, and EditName keeps what
            // was typed until the next edit reseeds it.
            code.IsEditMode = false;
        }

        private IMvxCommand addCodeCommand;
        public IMvxCommand AddCodeCommand
        {
            get
            {
                this.addCodeCommand = this.addCodeCommand ?? new MvxCommand(this.OnAddCode);
                return this.addCodeCommand;
            }
        }

        private async void OnAddCode()
        {
            // The controller may not be loaded on the device, so it is looked up among stored
            // controllers by ControllerId.
            if (device.Controller == null)
            {
                var controllers = await dataProvider.GetControllersAsync();
                device.Controller = controllers.FirstOrDefault(c => c.Id == device.ControllerId);
            }

            // Still null when no stored controller matches; adding a code needs one.
            if (device.Controller == null)
            {
                this.applicationManager.ShowNotification(TextSource.GetText("CanNotAddNewCodeString"));
                return;
            }

            await navigationService.Navigate<Codes.CodeAddInfoViewModel, DeviceModel>(device);
        }
    }
}
