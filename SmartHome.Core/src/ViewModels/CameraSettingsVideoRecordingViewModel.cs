/*
 * Shows and changes a camera's recording options through the peer-to-peer service held by the
 * camera service. On resume it subscribes to the settings listener, marks the record type busy and
 * asks for the camera's settings and storage capacity. Record type and record time reports come
 * back as events and are stored without being sent back. Later changes go through the property
 * setters, which set a busy flag and send a set command. Acknowledgements then either clear that
 * flag or, on a network error, resend the request. The camera read from the navigation bundle must
 * be present before any request goes out.
 */
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Screen for a camera's recording options. Each change is sent as a peer-to-peer command, and
    /// a NetError acknowledgement resends the current value. A Success clears the matching busy
    /// flag.
    /// </summary>
    public class CameraSettingsVideoRecordingViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        /// <summary>
        /// Taken once from the camera service in the constructor; every request and event
        /// subscription in this class goes through it.
        /// </summary>
        private readonly IP2PService p2pService;

        /// <summary>
        /// Read from the navigation bundle; its id and password go with every request, so it must
        /// be set before OnResume runs.
        /// </summary>
        private CameraModel camera;
        private IEnumerable<VideoRecordTypeModel> videoRecordTypeList;
        private VideoRecordTypeModel selectedVideoRecordType;
        private IEnumerable<VideoRecordTimeModel> videoRecordTimeList;
        private VideoRecordTimeModel selectedVideoRecordTime;
        private bool? remoteRecordValue;
        private bool? preRecordValue;
        /// <summary>
        /// OnSaveScheduleTime sends this text only when it is not blank.
        /// </summary>
        private string scheduleTime;

        /// <summary>
        /// Passed unchanged as the last argument of every storage capacity request, both the first
        /// one and each retry.
        /// </summary>
        private readonly string SD_COMMAND = "80000";

        /// <summary>
        /// One busy flag per setting. Each is set when its command is sent and cleared by the
        /// matching Success acknowledgement; record type and record time are also cleared by the
        /// camera's report.
        /// </summary>
        private bool recordingInProccess;
        private bool remoteRecordInProccess;
        private bool recordTimeInProccess;
        private bool preRecordInProccess;
        private bool scheduleTimeInProccess;

        #region Properties

        public IEnumerable<VideoRecordTypeModel> VideoRecordTypeList
        {
            get => videoRecordTypeList;
            set => SetProperty(ref videoRecordTypeList, value);
        }

        public VideoRecordTypeModel SelectedVideoRecordType
        {
            get => selectedVideoRecordType;
            set
            {
                // An assignment made while the field is still null, before the camera's report, is
                // only stored. Only later assignments send a command.
                if (selectedVideoRecordType != null)
                    ChangeVideoRecording(value);
                // Stored after the command is sent, so a NetError resend, which reads this field,
                // repeats the new choice once the setter has finished.
                SetProperty(ref selectedVideoRecordType, value);
            }
        }

        public IEnumerable<VideoRecordTimeModel> VideoRecordTimeList
        {
            get => videoRecordTimeList;
            set => SetProperty(ref videoRecordTimeList, value);
        }

        public VideoRecordTimeModel SelectedVideoRecordTime
        {
            get => selectedVideoRecordTime;
            set
            {
                // Same rule as the record type: an assignment before the camera's report sends
                // nothing, later ones send the new interval.
                if (selectedVideoRecordTime != null)
                    ChangeVideoRecordTime(value);
                SetProperty(ref selectedVideoRecordTime, value);
            }
        }

        public bool? RemoteRecordValue
        {
            get => remoteRecordValue;
            set
            {
                // Same rule as the lists: the first assignment while null only stores. A null
                // assignment sends nothing, because ChangeRemoteRecord skips values without
                // HasValue, and it returns the property to the store-only state.
                if (remoteRecordValue != null)
                    ChangeRemoteRecord(value);
                SetProperty(ref remoteRecordValue, value);
            }
        }

        public bool? PreRecordValue
        {
            get => preRecordValue;
            set
            {
                // Follows the same rule as RemoteRecordValue and sends 1 for true and 0 for false
                // through ChangePreRecord.
                if (preRecordValue != null)
                    ChangePreRecord(value);
                SetProperty(ref preRecordValue, value);
            }
        }

        public bool RecordingInProccess
        {
            get => recordingInProccess;
            set => SetProperty(ref recordingInProccess, value);
        }

        public bool RemoteRecordInProccess
        {
            get => remoteRecordInProccess;
            set => SetProperty(ref remoteRecordInProccess, value);
        }

        public bool RecordTimeInProccess
        {
            get => recordTimeInProccess;
            set => SetProperty(ref recordTimeInProccess, value);
        }

        public bool PreRecordInProccess
        {
            get => preRecordInProccess;
            set => SetProperty(ref preRecordInProccess, value);
        }

        public bool ScheduleTimeInProccess
        {
            get => scheduleTimeInProccess;
            set
            {
                SetProperty(ref scheduleTimeInProccess, value);
                // Re-queries SaveScheduleCommand, whose can-execute is !ScheduleTimeInProccess, so
                // the command reports itself disabled while a schedule command is pending.
                SaveScheduleCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Commands

        private IMvxCommand saveScheduleCommand;

        /// <summary>
        /// Created on first access and the same instance returned afterwards.
        /// </summary>
        public IMvxCommand SaveScheduleCommand => saveScheduleCommand ??
            (saveScheduleCommand = new MvxCommand(() => OnSaveScheduleTime(), () => !ScheduleTimeInProccess));

        #endregion

        #region Constructor

        public CameraSettingsVideoRecordingViewModel(ICameraService cameraService)
        {
            // A null service fails here rather than at the first request.
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.p2pService = this.cameraService.P2PService;

            // The three record types offered for selection. A camera report stores a new model
            // built from the parsed type, not one of these instances.
            VideoRecordTypeList = new List<VideoRecordTypeModel>
            {
                new VideoRecordTypeModel(VideoRecordType.Manual),
                new VideoRecordTypeModel(VideoRecordType.Alarm),
                new VideoRecordTypeModel(VideoRecordType.Schedule)
            };

            VideoRecordTimeList = new List<VideoRecordTimeModel>
            {
                new VideoRecordTimeModel(VideoRecordTimeType.OneMinute),
                new VideoRecordTimeModel(VideoRecordTimeType.TwoMinute),
                new VideoRecordTimeModel(VideoRecordTimeType.ThreeMinute),
            };
        }

        #endregion

        public override void OnResume()
        {
            base.OnResume();
            // Handlers are attached before the requests go out, so replies to those requests reach
            // this screen.
            this.InitializeHandlers();

            // Marks the record type as busy until the camera's settings response arrives through
            // OnRecordTypeUpdate.
            this.RecordingInProccess = true;
            this.RecordingSettingsUpdate();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Pairs with the attach in OnResume, so each resume adds exactly one subscription and
            // no handler runs while the screen is paused.
            this.DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // The camera passed as the parameter of the settings hub's ShowViewModel call.
            this.camera = parameters.Read<CameraModel>();
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += OnAckResult;
            this.p2pService.SettingsListener.RecordTypeUpdated += OnRecordTypeUpdate;
            this.p2pService.SettingsListener.RecordTimeUpdated += OnRecordTimeUpdate;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= OnAckResult;
            this.p2pService.SettingsListener.RecordTypeUpdated -= OnRecordTypeUpdate;
            this.p2pService.SettingsListener.RecordTimeUpdated -= OnRecordTimeUpdate;
        }

        private void RecordingSettingsUpdate()
        {
            // The settings reply arrives as RecordTypeUpdated and RecordTimeUpdated events. A
            // failed send comes back as a NetError acknowledgement and OnAckResult repeats it.
            this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
            this.p2pService.GetSdCardCapacity(this.camera.CameraIdString, this.camera.Password, SD_COMMAND);
        }

        /// <summary>
        /// On NetError each known message type resends its request with the value currently held. On
        /// Success only the matching busy flag is cleared and nothing is resent. Any other result
        /// is ignored.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            if (e.Result == ResultType.NetError)
            {
                switch (e.Message)
                {
                    case MessageType.GetNpcSettings:
                        this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
                        break;
                    case MessageType.GetSDCard:
                        this.p2pService.GetSdCardCapacity(this.camera.CameraIdString, this.camera.Password, SD_COMMAND);
                        break;
                    case MessageType.SetNpcSettingsRecordType:
                        // The Change methods set their busy flag again, so it stays set until a
                        // Success or a report arrives. With no stored value the call sends
                        // nothing.
                        ChangeVideoRecording(this.selectedVideoRecordType);
                        break;
                    case MessageType.SetNpcSettingsRecordTime:
                        ChangeVideoRecordTime(this.selectedVideoRecordTime);
                        break;
                    case MessageType.SetNpcSettingsRecordPlanTime:
                        OnSaveScheduleTime();
                        break;
                    case MessageType.SetPreRecord:
                        ChangePreRecord(this.preRecordValue);
                        break;
                    case MessageType.SetRemoteRecord:
                        ChangeRemoteRecord(this.remoteRecordValue);
                        break;
                }
            }
            else if (e.Result == ResultType.Success)
            {
                // After a Success the flag is cleared; the value shown stays at what the user
                // picked.
                switch (e.Message)
                {
                    case MessageType.SetNpcSettingsRecordType:
                        this.RecordingInProccess = false;
                        break;
                    case MessageType.SetNpcSettingsRecordTime:
                        this.RecordTimeInProccess = false;
                        break;
                    case MessageType.SetNpcSettingsRecordPlanTime:
                        this.ScheduleTimeInProccess = false;
                        break;
                    case MessageType.SetPreRecord:
                        this.PreRecordInProccess = false;
                        break;
                    case MessageType.SetRemoteRecord:
                        this.RemoteRecordInProccess = false;
                        break;
                }
            }
        }

        private void OnRecordTypeUpdate(object sender, int type)
        {
            // The int is parsed through its string form. A numeric string parses even when it
            // names no member, so a report of 7 gives (VideoRecordType)7, as long as it fits the
            // enum's underlying type.
            if (Enum.TryParse(type.ToString(), out VideoRecordType recordType))
            {
                RecordingInProccess = false; // falsed of command in process
                // Stored past the setter, so the reported value is not sent back to the camera.
                SetProperty(ref selectedVideoRecordType, new VideoRecordTypeModel(recordType), nameof(SelectedVideoRecordType));
            }
        }

        private void OnRecordTimeUpdate(object sender, int time)
        {
            if (Enum.TryParse(time.ToString(), out VideoRecordTimeType recordTimeType))
            {
                RecordTimeInProccess = false; // falsed of command in process
                // Same as the record type: the busy flag is cleared first, then the value is
                // stored past the setter so the report is not sent back.
                SetProperty(ref selectedVideoRecordTime, new VideoRecordTimeModel(recordTimeType), nameof(SelectedVideoRecordTime));
            }
        }

        private void ChangeRemoteRecord(bool? value)
        {
            if (value.HasValue)
            {
                RemoteRecordInProccess = true;
                // The camera receives the switch as 1 or 0; a null value sends nothing and leaves
                // the busy flag unchanged.
                p2pService.SetRemoteRecord(camera.CameraIdString, camera.Password, value.Value ? 1 : 0);
            }
        }

        private void ChangePreRecord(bool? value)
        {
            if (value.HasValue)
            {
                PreRecordInProccess = true;
                p2pService.SetPreRecord(camera.CameraIdString, camera.Password, value.Value ? 1 : 0);
            }
        }

        private void ChangeVideoRecording(VideoRecordTypeModel value)
        {
            if (value != null)
            {
                RecordingInProccess = true;
                // Sends the numeric value of the selected model's Type enum.
                p2pService.SetRecordType(camera.CameraIdString, camera.Password, (int)value.Type);
            }
        }

        private void ChangeVideoRecordTime(VideoRecordTimeModel value)
        {
            if (value != null)
            {
                RecordTimeInProccess = true;
                p2pService.SetRecordTime(camera.CameraIdString, camera.Password, (int)value.Type);
            }
        }

        private void OnSaveScheduleTime()
        {
            // Blank or whitespace-only text sends nothing and leaves the busy flag as it was, so
            // the save command stays enabled.
            if (!string.IsNullOrWhiteSpace(this.scheduleTime))
            {
                ScheduleTimeInProccess = true;
                this.p2pService.SetRecordPlanTime(this.camera.CameraIdString, this.camera.Password, this.scheduleTime);
            }
        }


    }
}
