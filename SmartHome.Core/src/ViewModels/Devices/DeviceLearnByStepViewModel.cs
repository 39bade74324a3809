/*
 * Walks the user through teaching a device its codes, one step at a time. Initialize builds a list
 * of steps from the device type, each pairing an instruction text with one of the device's
 * existing codes. UpdateInfo copies the current step's code and text into fields, and NextCommand
 * sends that code and moves on. The screen closes once the last step's code has been sent.
 */
namespace SmartHome.Core.ViewModels.Devices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using MvvmCross.Core.ViewModels;

    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Abstractions.Models;
    using SmartHome.Core.Common.Enums;
    using SmartHome.Core.Models;

    public class DeviceLearnByStepViewModel : BaseViewModel<DeviceModel>
    {
        private readonly ITlsManager tlsManager;

        private DeviceModel device;

        private List<DeviceLearnModel> learnSteps;

        private int currentStep;

        private string stepInfoString;

        private ICode code;

        private IMvxCommand nextCommand;

        public string StepInfoString
        {
            get => this.stepInfoString;
            set => this.SetProperty(ref this.stepInfoString, value);
        }

        public IMvxCommand NextCommand => this.nextCommand ?? (this.nextCommand = new MvxCommand(this.OnNextClick));

        public DeviceLearnByStepViewModel(ITlsManager tlsManager)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
        }

        public override Task Initialize()
        {
            this.device = this.parameter;
            this.learnSteps = new List<DeviceLearnModel>();
            this.InitializeSteps();
            return base.Initialize();
        }

        /// <summary>
        /// Only Socket and WaterTap get steps. Alarm gets none, so the screen stays open with no
        /// instruction and no code; any other type closes the screen at once.
        /// </summary>
        private void InitializeSteps()
        {
            switch (this.device.Type)
            {
                case DeviceType.Socket:
                    this.InitializeSocketSteps();
                    break;
                case DeviceType.WaterTap:
                    this.InitializeWaterTapSteps();
                    break;
                case DeviceType.Alarm:
                    break;
                default:
                    this.navigationService.Close(this);
                    break;
            }

            this.currentStep = 0;
            this.UpdateInfo();
        }

        /// <summary>
        /// Needs at least two codes on the device, since ElementAt throws
        /// ArgumentOutOfRangeException otherwise; the water tap steps have the same requirement.
        /// </summary>
        private void InitializeSocketSteps()
        {
            this.learnSteps.Add(new DeviceLearnModel
            {
                Type = this.device.Type,
                LearnInfo = TextSource.GetText("SocketLearnStepInfo1String"),
                Code = this.device.Codes.ElementAt(0),
            });
            this.learnSteps.Add(new DeviceLearnModel
            {
                Type = this.device.Type,
                LearnInfo = TextSource.GetText("SocketLearnStepInfo2String"),
                Code = this.device.Codes.ElementAt(1),
            });
        }

        private void InitializeWaterTapSteps()
        {
            this.learnSteps.Add(new DeviceLearnModel
            {
                Type = this.device.Type,
                LearnInfo = TextSource.GetText("WaterTapLearnStepInfo1String"),
                Code = this.device.Codes.ElementAt(0),
            });
            this.learnSteps.Add(new DeviceLearnModel
            {
                Type = this.device.Type,
                LearnInfo = TextSource.GetText("WaterTapLearnStepInfo2String"),
                Code = this.device.Codes.ElementAt(1),
            });
        }

        /// <summary>
        /// Sends the code of the step on screen. Only a successful send moves forward, so a failure
        /// keeps the user on the same step to retry. With two steps: step 0 sends code 0 and
        /// currentStep becomes 1, which shows the second text; sending code 1 makes it 2, which
        /// equals Count, so the screen closes.
        /// </summary>
        private async void OnNextClick()
        {
            if (await this.tlsManager.SendButtonCodeAsync(this.device, this.code))
            {
                this.currentStep++;
                if (this.currentStep < this.learnSteps.Count)
                {
                    this.UpdateInfo();
                }
                else
                {
                    await this.navigationService.Close(this);
                }
            }
            else
            {
                this.applicationManager.ShowNotification(TextSource.GetText("CanNotSendCodeString"));
            }
        }

        private void UpdateInfo()
        {
            // Guards the index, which matters when the list is empty, as it is for Alarm.
            if (this.currentStep >= this.learnSteps.Count)
            {
                return;
            }

            var step = this.learnSteps[this.currentStep];
            this.code = step.Code;
            this.StepInfoString = step.LearnInfo;
        }
    }
}
