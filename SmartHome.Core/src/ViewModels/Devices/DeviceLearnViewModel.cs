/*
 * Shows the codes stored for a device while the user teaches it, and lets each code be sent,
 * renamed or taught step by step. The list is rebuilt from ITlsManager every time the screen
 * resumes. Leaving by Done and confirming the back prompt end the same way: navigation closes down
 * to DevicesViewModel and the device's info screen opens.
 */
namespace SmartHome.Core.ViewModels.Devices
{
    using System;
    using System.Threading.Tasks;
    using MvvmCross.Core.ViewModels;
    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Common;
    using SmartHome.Core.Common.Enums;
    using SmartHome.Core.Models;
    using SmartHome.Core.ViewModels.Codes;

    public class DeviceLearnViewModel : BaseViewModel<DeviceModel>
    {
        private readonly ITlsManager tlsManager;

        private readonly IDataProvider dataProvider;

        private DeviceModel device;

        private MvxObservableCollection<Codes.CodeItemViewModel> codes;

        private IMvxCommand<CodeModel> codeExceuteCommand;

        private IMvxCommand<Tuple<CodeModel, string>> changeNameCommand;

        private IMvxCommand learnCommand;

        private IMvxCommand doneCommand;

        public MvxObservableCollection<Codes.CodeItemViewModel> Codes
        {
            get => this.codes;
            set => this.SetProperty(ref this.codes, value);
        }

        public IMvxCommand<CodeModel> CodeExceuteCommand => this.codeExceuteCommand ?? (this.codeExceuteCommand = new MvxCommand<CodeModel>((CodeModel item) => this.OnCodeExecute(item)));

        public IMvxCommand<Tuple<CodeModel, string>> ChangeNameCommand => this.changeNameCommand ?? (this.changeNameCommand = new MvxCommand<Tuple<CodeModel, string>>((Tuple<CodeModel, string> item) => this.OnChangeCodeName(item.Item1, item.Item2)));

        public IMvxCommand LearnCommand => this.learnCommand ?? (this.learnCommand = new MvxCommand(this.OnLearnClick));

        public IMvxCommand DoneCommand => this.doneCommand ?? (this.doneCommand = new MvxCommand(this.OnDoneClick));

        public DeviceLearnViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        public override Task Initialize()
        {
            // Assigned to the field rather than the property; UpdateCodesAsync later only clears
            // and adds to this same collection instance.
            this.codes = new MvxObservableCollection<Codes.CodeItemViewModel>();
            this.device = this.parameter;
            return base.Initialize();
        }

        public override async void OnResume()
        {
            base.OnResume();
            await this.UpdateCodesAsync();
        }

        /// <summary>
        /// Marks the back press as handled, so the screen stays until the user answers the prompt;
        /// only Yes leaves, and No keeps the user here.
        /// </summary>
        public override void OnBackPressed(BackHandler backHandler)
        {
            backHandler.IsHandle = true;
            this.applicationManager.DialogManager.ShowYesNoMessage(
                TextSource.GetText("DiscardCodeAddingString"),
                async result =>
                    {
                        if (result == DialogResult.Yes)
                        {
                            this.navigationFragmentService.CloseTo<DevicesViewModel>();
                            await DeviceInfoViewModel.Navigate(this.navigationService, this.device);
                        }
                    });

            base.OnBackPressed(backHandler);
        }

        /// <summary>
        /// Clears before awaiting, so the list is empty while the request runs and stays empty if
        /// it returns null. Every row gets the same execute and rename commands, so actions on any
        /// row come back to this view model.
        /// </summary>
        private async Task UpdateCodesAsync()
        {
            this.codes.Clear();
            var codeModels = await this.tlsManager.GetCodesByDeviceAsync(this.device);
            if (codeModels == null)
            {
               return;
            }

            foreach (var item in codeModels)
            {
                this.codes.Add(new Codes.CodeItemViewModel(item, this.CodeExceuteCommand, this.ChangeNameCommand, null));
            }
        }

        /// <summary>
        /// Sends the tapped code to the device and reports success or failure as a notification.
        /// </summary>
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

        private void OnCodeEdit(CodeModel code)
        {
            this.applicationManager.ShowNotification("Code edit...");
        }

        private async void OnDoneClick()
        {
            this.navigationFragmentService.CloseTo<DevicesViewModel>();
            await DeviceInfoViewModel.Navigate(this.navigationService, this.device);
        }

        /// <summary>
        /// The new name is written to the code object first because SaveCodeAsync takes that object
        /// itself.
        /// </summary>
        private async void OnChangeCodeName(CodeModel code, string newName)
        {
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

        /// <summary>
        /// The navigation is not awaited, so this returns as soon as the step screen has been
        /// requested.
        /// </summary>
        private void OnLearnClick()
        {
            this.navigationService.Navigate<DeviceLearnByStepViewModel, DeviceModel>(this.device);
        }
    }
}
