/*
 * Alarm settings screen for one camera: whether this app's contact id receives alarms, motion
 * detection, the buzzer and its duration, and the alarm mailbox text. InitFromBundle reads the
 * camera, raises the three progress flags and asks the camera for its bound ids and its settings.
 * The answers arrive as SettingsListener events, attached in OnResume and detached in OnPause.
 * Handlers write backing fields through SetProperty, so values reported by the camera are shown
 * without being sent back. User changes go through the public setters into the Change methods,
 * which send Set requests and raise the matching flag. Acknowledgements either retry the request
 * on NetError or clear that flag.
 */
namespace SmartHome.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MvvmCross.Core.ViewModels;

    using SmartHome.Camera.Abstractions;
    using SmartHome.Camera.Common;
    using SmartHome.Camera.Common.Enums;
    using SmartHome.Camera.Models;
    using SmartHome.Core.Models;

    public class CameraSettingsAlarmViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;

        private readonly IP2PService p2pService;

        private CameraModel camera;

        /// <summary>
        /// Null until the first AlarmBindIdUpdated event. HasAlarm and ChangeReceiveInfo read its
        /// Datas directly, so they need that reply to have arrived first.
        /// </summary>
        private AlarmBindIdInfo alarmBindInfo;

        /// <summary>
        /// Null means the value has not been read from the camera yet, which decides whether the
        /// setter sends a request.
        /// </summary>
        private bool? isReceiveInfo;

        private bool? isMotionDetection;

        private bool? isBuzzer;

        /// <summary>
        /// Each flag is true while a request for that setting waits for the camera's answer.
        /// </summary>
        private bool receiveInfoInProgress;

        private bool motionInProgress;

        private bool buzzerInProgress;

        private string alarmMailbox;

        private IEnumerable<BuzzerSetModel> buzzerList;

        /// <summary>
        /// The buzzer duration currently selected; ChangeBuzzer sets it to null when the buzzer is
        /// switched off.
        /// </summary>
        private BuzzerSetModel buzzer;

        private IMvxCommand alarmSendingAccountCommand;

        public CameraModel Camera
        {
            get
            {
                return this.camera;
            }

            set
            {
                this.SetProperty(ref this.camera, value);
            }
        }

        /// <summary>
        /// An assignment made while the field is still null, before the camera's state is read,
        /// is only stored; later assignments also send the change to the camera.
        /// </summary>
        public bool? IsReceiveInfo
        {
            get
            {
                return this.isReceiveInfo;
            }

            set
            {
                if (this.isReceiveInfo != null)
                {
                    this.ChangeReceiveInfo(value);
                }

                // The request goes out before the value is stored, and it is sent even when the
                // value is unchanged. For example, a second assignment of true to
                // IsMotionDetection sends SetMotion again; for IsReceiveInfo, it returns early
                // because HasAlarm is already true.
                this.SetProperty(ref this.isReceiveInfo, value);
            }
        }

        /// <summary>
        /// Follows the same rule as IsReceiveInfo.
        /// </summary>
        public bool? IsMotionDetection
        {
            get
            {
                return this.isMotionDetection;
            }

            set
            {
                if (this.isMotionDetection != null)
                {
                    this.ChangeMotionDetection(value);
                }

                this.SetProperty(ref this.isMotionDetection, value);
            }
        }

        /// <summary>
        /// Follows the same rule: later toggles call ChangeBuzzer.
        /// </summary>
        public bool? IsBuzzer
        {
            get
            {
                return this.isBuzzer;
            }

            set
            {
                if (this.isBuzzer != null)
                {
                    // ChangeBuzzer writes the buzzer field directly rather than through the Buzzer
                    // setter, so switching the buzzer on does not also send a second request
                    // through ChangeBuzzerSet.
                    this.ChangeBuzzer(value);
                }

                this.SetProperty(ref this.isBuzzer, value);
            }
        }

        public bool ReceiveInfoInProgress
        {
            get
            {
                return this.receiveInfoInProgress;
            }

            set
            {
                this.SetProperty(ref this.receiveInfoInProgress, value);
            }
        }

        public bool MotionInProgress
        {
            get
            {
                return this.motionInProgress;
            }

            set
            {
                this.SetProperty(ref this.motionInProgress, value);
            }
        }

        public bool BuzzerInProgress
        {
            get
            {
                return this.buzzerInProgress;
            }

            set
            {
                this.SetProperty(ref this.buzzerInProgress, value);
            }
        }

        public string AlarmMailbox
        {
            get
            {
                return this.alarmMailbox;
            }

            set
            {
                this.SetProperty(ref this.alarmMailbox, value);
            }
        }

        public IEnumerable<BuzzerSetModel> BuzzerList
        {
            get
            {
                return this.buzzerList;
            }

            set
            {
                this.SetProperty(ref this.buzzerList, value);
            }
        }

        /// <summary>
        /// A duration set while none is known yet is stored only; later selections are sent to
        /// the camera through ChangeBuzzerSet.
        /// </summary>
        public BuzzerSetModel Buzzer
        {
            get
            {
                return this.buzzer;
            }

            set
            {
                if (this.Buzzer != null)
                {
                    this.ChangeBuzzerSet(value);
                }

                this.SetProperty(ref this.buzzer, value);
            }
        }

        public IMvxCommand AlarmSendingAccountCommand
        {
            get
            {
                return this.alarmSendingAccountCommand = this.alarmSendingAccountCommand
                    ?? new MvxCommand(() => this.OnAlarmAccountClick(), () => this.alarmBindInfo?.Datas.Count > 0);
            }
        }

        public CameraSettingsAlarmViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));

            this.p2pService = this.cameraService.P2PService;

            // Only the three durations can be picked; BuzzerSet.Off is reached only by switching
            // IsBuzzer off.
            this.BuzzerList = new List<BuzzerSetModel>
            {
                    new BuzzerSetModel(BuzzerSet.OneMinute),
                    new BuzzerSetModel(BuzzerSet.TwoMinute),
                    new BuzzerSetModel(BuzzerSet.ThreeMinute)
            };
        }

        public override void OnResume()
        {
            base.OnResume();
            this.InitializeHandlers();
        }

        public override void OnPause()
        {
            base.OnPause();
            this.DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            this.Camera = parameters.Read<CameraModel>();

            // Each flag is cleared by its own event: ReceiveInfoInProgress by OnAlarmBindIdUpdaed,
            // MotionInProgress by OnMotionUpdated and BuzzerInProgress by OnBuzzerUpdated.
            this.ReceiveInfoInProgress = this.MotionInProgress = this.BuzzerInProgress = true;
            // Drops any earlier info so the account command stays disabled until the camera sends
            // the ids again.
            this.alarmBindInfo = null;

            this.AlarmSettingsUpdate();
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += this.OnAckResult;
            this.p2pService.SettingsListener.AlarmBindIdUpdated += this.OnAlarmBindIdUpdaed;
            this.p2pService.SettingsListener.AlarmEmailUpdated += this.OnAlarmEmailUpdated;
            this.p2pService.SettingsListener.MotionUpdated += this.OnMotionUpdated;
            this.p2pService.SettingsListener.BuzzerUpdated += this.OnBuzzerUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= this.OnAckResult;
            this.p2pService.SettingsListener.AlarmBindIdUpdated -= this.OnAlarmBindIdUpdaed;
            this.p2pService.SettingsListener.AlarmEmailUpdated -= this.OnAlarmEmailUpdated;
            this.p2pService.SettingsListener.MotionUpdated -= this.OnMotionUpdated;
            this.p2pService.SettingsListener.BuzzerUpdated -= this.OnBuzzerUpdated;
        }

        private void AlarmSettingsUpdate()
        {
            // Both requests use the camera's id string and password, and a NetError ack for either
            // one is repeated in OnAckResult.
            this.p2pService.GetBindAlarmId(this.camera.CameraIdString, this.camera.Password);
            this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
        }

        /// <summary>
        /// Storing the info before setting IsReceiveInfo matters, because HasAlarm reads
        /// alarmBindInfo. The state read from the camera is stored without being sent back.
        /// </summary>
        private void OnAlarmBindIdUpdaed(object sender, AlarmBindIdInfo e)
        {
            this.ReceiveInfoInProgress = false;
            this.alarmBindInfo = e;
            this.AlarmSendingAccountCommand.RaiseCanExecuteChanged();
            // Writes the field and names the property, bypassing the setter, so the state read
            // from the camera is not sent back.
            this.SetProperty(ref this.isReceiveInfo, this.HasAlarm(), nameof(this.IsReceiveInfo));
        }

        private bool HasAlarm()
        {
            // True if any bound id equals this app's ContactId: with Datas ["111", "222"] and
            // ContactId "222", the result is true.
            return this.alarmBindInfo.Datas.FirstOrDefault(d => d == this.cameraService.ContactId) != null;
        }

        /// <summary>
        /// On NetError, some messages repeat the request or read the value back; on Success or
        /// PassworError, the matching progress flag is cleared.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            switch (e.Result)
            {
                case ResultType.NetError:
                {
                    switch (e.Message)
                    {
                        case MessageType.GetNpcSettings:
                            this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
                            break;
                        case MessageType.SetAlarmBindId:
                            this.p2pService.SetBindAlarmId(
                                this.camera.CameraIdString,
                                this.camera.Password,
                                this.alarmBindInfo.Datas.ToArray(),
                                this.alarmBindInfo.Datas.Count);
                            break;
                        case MessageType.GetAlarmBindId:
                            this.p2pService.GetBindAlarmId(this.camera.CameraIdString, this.camera.Password);
                            break;
                        case MessageType.SetNpcSettingsMotion:
                        {
                            // Resends the stored field, which the setter has already updated to
                            // the value the failed request carried.
                            this.ChangeMotionDetection(this.isMotionDetection);
                            break;
                        }

                        case MessageType.SetNpcSettingsBuzzer:
                        {
                            // Resends the stored duration; ChangeBuzzerSet sends it only while
                            // isBuzzer is true.
                            this.ChangeBuzzerSet(this.buzzer);
                        }

                        break;
                    }
                }

                break;

                case ResultType.Success:
                // A PassworError reply is handled like Success: only the matching progress flag is
                // cleared.
                case ResultType.PassworError:
                {
                    switch (e.Message)
                    {
                        case MessageType.SetAlarmBindId:
                            this.ReceiveInfoInProgress = false;
                            break;
                        case MessageType.SetNpcSettingsMotion:
                            this.MotionInProgress = false;
                            break;
                        case MessageType.SetNpcSettingsBuzzer:
                            this.BuzzerInProgress = false;
                            break;
                    }
                }

                break;
            }
        }

        private void ChangeReceiveInfo(bool? value)
        {
            if (value != null)
            {
                if (value.Value)
                {
                    // The contact is already bound, so it returns before raising the flag or
                    // sending anything.
                    if (this.HasAlarm())
                    {
                        return;
                    }

                    // With, for example, MaxCount 5 and five ids already bound, it returns without
                    // adding, raising the flag or sending.
                    if (this.alarmBindInfo.Datas.Count() >= this.alarmBindInfo.MaxCount)
                    {
                        return;
                    }

                    this.alarmBindInfo.Datas.Add(this.cameraService.ContactId);
                }
                else
                {
                    // Removes the contact only if it is present; either way, the request below
                    // sends the current list.
                    if (this.HasAlarm())
                    {
                        this.alarmBindInfo.Datas.Remove(this.cameraService.ContactId);
                    }
                }

                this.ReceiveInfoInProgress = true;
                // Sends the whole list with its count, because the camera receives the full set of
                // bound ids in one request.
                this.p2pService.SetBindAlarmId(
                    this.camera.CameraIdString,
                    this.camera.Password,
                    this.alarmBindInfo.Datas.ToArray(),
                    this.alarmBindInfo.Datas.Count);
            }
        }

        private void ChangeMotionDetection(bool? value)
        {
            if (value == null)
            {
                return;
            }

            this.MotionInProgress = true;
            // Maps true to 1 and false to 0 for the camera.
            this.p2pService.SetMotion(this.camera.CameraIdString, this.camera.Password, value.Value ? 1 : 0);
        }

        private void ChangeBuzzer(bool? value)
        {
            if (value == null)
            {
                return;
            }

            this.BuzzerInProgress = true;

            if (value.Value)
            {
                // Switching the buzzer on always starts with OneMinute, whatever duration was
                // selected before.
                this.buzzer = new BuzzerSetModel(BuzzerSet.OneMinute);
                this.p2pService.SetBuzzer(this.camera.CameraIdString, this.camera.Password, (int)this.buzzer.BuzzerSet);
                return;
            }

            this.buzzer = null;
            // Switching it off sends the numeric value of BuzzerSet.Off and forgets the duration.
            this.p2pService.SetBuzzer(this.camera.CameraIdString, this.camera.Password, (int)BuzzerSet.Off);
        }

        private void ChangeBuzzerSet(BuzzerSetModel value)
        {
            this.BuzzerInProgress = true;
            // The flag is raised in every case, but the duration is sent only while the buzzer is
            // on.
            if (this.isBuzzer != null && this.isBuzzer.Value)
            {
                this.p2pService.SetBuzzer(this.camera.CameraIdString, this.camera.Password, (int)value.BuzzerSet);
            }
        }

        private void OnAlarmAccountClick()
        {
            // Ids are joined with ';' to match the Split in CameraSettingsAlarmAccountsViewModel:
            // ["a", "b"] becomes "a;b".
            var parameters = new MvxBundle(new Dictionary<string, string>
                    {
                            { "Ids", string.Join(";", this.alarmBindInfo.Datas) }
                    });

            parameters.Write(this.camera);
            parameters.Write(this.alarmBindInfo);

            this.ShowViewModel<CameraSettingsAlarmAccountsViewModel>(parameters);
        }

        private void OnAlarmEmailUpdated(object sender, AlarmEmailInfo e)
        {
            // An empty address or the value "0" is shown as the localized NotBoundString text
            // instead of an address.
            if (string.IsNullOrEmpty(e.Email) || e.Email == "0")
            {
                this.AlarmMailbox = this.TextSource.GetText("NotBoundString");
            }
            else
            {
                this.AlarmMailbox = e.Email;
            }
        }

        /// <summary>
        /// Values that are not defined MotionSet names or numbers are ignored and leave the
        /// progress flag set; a defined value other than On or Off only clears the flag. The
        /// reported state is stored without being sent back, as is the buzzer's below.
        /// </summary>
        private void OnMotionUpdated(object sender, int state)
        {
            if (Enum.TryParse(state.ToString(), out MotionSet value))
            {
                if (value == MotionSet.On)
                {
                    this.SetProperty(ref this.isMotionDetection, true, nameof(this.IsMotionDetection));
                }
                else if (value == MotionSet.Off)
                {
                    this.SetProperty(ref this.isMotionDetection, false, nameof(this.IsMotionDetection));
                }

                this.MotionInProgress = false;
            }
        }

        private void OnBuzzerUpdated(object sender, int state)
        {
            if (Enum.TryParse(state.ToString(), out BuzzerSet value))
            {
                // Any duration sets IsBuzzer to true and selects that duration. Off only sets
                // IsBuzzer to false and leaves Buzzer as it was.
                switch (value)
                {
                    case BuzzerSet.OneMinute:
                    case BuzzerSet.TwoMinute:
                    case BuzzerSet.ThreeMinute:
                        this.SetProperty(ref this.isBuzzer, true, nameof(this.IsBuzzer));
                        this.SetProperty(ref this.buzzer, new BuzzerSetModel(value), nameof(this.Buzzer));
                        break;
                    case BuzzerSet.Off:
                        this.SetProperty(ref this.isBuzzer, false, nameof(this.IsBuzzer));
                        break;
                }

                // Cleared after the value is stored, whichever case matched.
                this.BuzzerInProgress = false;
            }
        }

        private void getSMTPMessage(int result)
        {
        }
    }
}
