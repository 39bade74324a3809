/*
 * Runs the screen for one camera, where the camera's connect call is answered by P2P listener
 * Accept/Reject events rather than by a return value. The camera model and the starting volume are
 * read from the navigation bundle. OnResume subscribes the handlers and then starts a connection,
 * and OnPause unsubscribes them. Each reject either schedules another connect attempt or ends the
 * attempt by setting IsError and a localized ErrorMessage. The volume, microphone and pan/tilt
 * controls forward straight to the audio manager and camera service.
 */
using SmartHome.Localization;
using System.Threading.Tasks;
using SmartHome.Core.Models;
using MvvmCross.Platform.Logging;
using MvvmCross.Core.ViewModels;
using System;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Abstractions;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Screen for one camera: connects on resume, retries rejected connections for up to 30 seconds
    /// after the first connect attempt, then shows a localized reject reason.
    /// </summary>
    public class CameraInfoViewModel : BaseViewModel
    {
        private const int CAMERA_MAX_ERROR = 5;
        private const int CONNECTION_TIME_OUT = 30;
        private readonly ICameraService cameraService = null;
        private readonly IAudioManager audioManager = null;
        private CameraModel model = null;
        private int cameraErrorCounter = 0;
        /// <summary>
        /// Holds DateTime.Now.Ticks, which count 100-nanosecond units, so one second is 10,000,000
        /// ticks.
        /// </summary>
        private long connectionTime = 0;
        /// <summary>
        /// Set while a delayed retry is pending, so rejects that arrive in the meantime do not
        /// start a second parallel reconnect.
        /// </summary>
        private bool isRefresh = false;

        private bool? isMuteValue = null;
        public bool? IsMuteValue
        {
            get => isMuteValue;
            set
            {
                // The first assignment from null only records the state and leaves the volume
                // alone; later assignments apply mute or unmute, even if the value is unchanged.
                if (isMuteValue != null)
                {
                    ChangeMute(value);
                }

                SetProperty(ref isMuteValue, value);
            }
        }

        /// <summary>
        /// Captured once in InitFromBundle; unmuting restores this value, not whatever the volume
        /// was just before muting.
        /// </summary>
        private int currentVolume = 0;

        private bool isError;
        public bool IsError
        {
            get => isError;
            set => SetProperty(ref isError, value);
        }

        private string errorMessage;
        public string ErrorMessage
        {
            get => errorMessage;
            set => SetProperty(ref errorMessage, value);
        }

        private IMvxAsyncCommand refreshCameraCommand = null;
        public IMvxAsyncCommand RefreshCameraCommand =>
            refreshCameraCommand ?? (refreshCameraCommand = new MvxAsyncCommand(OnStartConnection));

        private IMvxCommand fullscreenCommand = null;
        public IMvxCommand FullscreenCommand =>
                fullscreenCommand ?? (fullscreenCommand = new MvxCommand(() => OnFullscreen()));

        private IMvxCommand<bool> microphoneCommand = null;
        public IMvxCommand<bool> MicrophoneCommand =>
                microphoneCommand ?? (microphoneCommand = new MvxCommand<bool>((isSpeak) => OnMicrophone(isSpeak)));

        private IMvxCommand leftCommand = null;
        public IMvxCommand LeftCommand =>
                leftCommand ?? (leftCommand = new MvxCommand(() => OnLeft()));

        private IMvxCommand rightCommand = null;
        public IMvxCommand RightCommand =>
                rightCommand ?? (rightCommand = new MvxCommand(() => OnRight()));

        private IMvxCommand upCommand = null;
        public IMvxCommand UpCommand =>
                upCommand ?? (upCommand = new MvxCommand(() => OnUp()));

        private IMvxCommand downCommand = null;
        public IMvxCommand DownCommand =>
                downCommand ?? (downCommand = new MvxCommand(() => OnDown()));

        public CameraInfoViewModel(
            ICameraService cameraService,
            IAudioManager audioManager) : base()
        {
            this.cameraService = cameraService ?? throw new System.ArgumentNullException(nameof(cameraService));
            this.audioManager = audioManager ?? throw new System.ArgumentNullException(nameof(audioManager));
        }

        /// <summary>
        /// Must run before OnResume, because OnRefreshCamera reads CameraId and Password from
        /// model.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            model = parameters.Read<CameraModel>();
            currentVolume = audioManager.GetVolume();
        }

        public override async void OnResume()
        {
            // Handlers are attached before connecting so that the Accept or Reject raised by this
            // connect is received; OnPause detaches them again, keeping subscriptions paired
            // across resume cycles.
            InitializeHandlers();
            await OnStartConnection();
        }

        public override void OnPause()
        {
            DeinitializeHandlers();
        }

        private void InitializeHandlers()
        {
            applicationManager.OrientationChanged += OnOrientationChanged;
            cameraService.P2PService.P2PListener.Accept += OnCameraAccept;
            cameraService.P2PService.P2PListener.Reject += OnCameraReject;
        }

        private void DeinitializeHandlers()
        {
            applicationManager.OrientationChanged -= OnOrientationChanged;
            cameraService.P2PService.P2PListener.Accept -= OnCameraAccept;
            cameraService.P2PService.P2PListener.Reject -= OnCameraReject;
        }

        /// <summary>
        /// Muting sets volume 0; unmuting sets the saved currentVolume; null does nothing.
        /// </summary>
        private void ChangeMute(bool? isMute)
        {
            if (isMute.HasValue)
            {
                if (isMute.Value)
                {
                    audioManager.SetVolume(0);
                }
                else
                {
                    audioManager.SetVolume(currentVolume);
                }
            }
        }

        /// <summary>
        /// isSpeak true unmutes the camera microphone and false mutes it; any exception from the
        /// service is swallowed, so the view gets no feedback.
        /// </summary>
        private void OnMicrophone(bool isSpeak)
        {
            try
            {
                cameraService.SetMute(!isSpeak);
            }
            catch (Exception)
            {
            }
        }

        private void OnLeft()
        {
            cameraService.SendRotationCommand(SmartHome.Camera.Common.Enums.RotationType.Left);
        }

        private void OnRight()
        {
            cameraService.SendRotationCommand(SmartHome.Camera.Common.Enums.RotationType.Right);
        }

        private void OnUp()
        {
            cameraService.SendRotationCommand(SmartHome.Camera.Common.Enums.RotationType.Up);
        }

        private void OnDown()
        {
            cameraService.SendRotationCommand(SmartHome.Camera.Common.Enums.RotationType.Down);
        }

        private void OnFullscreen()
        {
        }

        /// <summary>
        /// Shared by RefreshCameraCommand and OnResume, so both a manual refresh and a resume
        /// restart the 30-second window.
        /// </summary>
        private Task OnStartConnection()
        {
            // Marks the start of the retry window checked in OnCameraReject; retries do not move it.
            connectionTime = DateTime.Now.Ticks;
            return OnRefreshCamera();
        }

        /// <summary>
        /// Used for both first attempts and retries; it shows the busy state and clears any earlier
        /// error. The returned task only covers the connect call, and the outcome comes later
        /// through OnCameraAccept or OnCameraReject.
        /// </summary>
        private Task OnRefreshCamera()
        {
            logger.Trace("[CameraInfoViewModel][OnRefreshCamera] start...");
            InProgress = true;
            IsError = false;
            logger.Trace($"[CameraInfoViewModel][OnRefreshCamera] connect to camera {model.CameraId}");
            return cameraService.ConnectToCameraAsync(model.CameraId, model.Password);
        }

        private void OnOrientationChanged(object sender, ScreenOrientationType e)
        {
        }

        /// <summary>
        /// Ends the busy state started by OnRefreshCamera and resets the error counter.
        /// </summary>
        private void OnCameraAccept(object sender, EventArgs e)
        {
            logger.Trace("[CameraInfoViewModel][OnCameraAccept] start...");
            cameraErrorCounter = 0;
            InProgress = false;
            applicationManager.ShowNotification("Camera Accept");
        }

        private async void OnCameraReject(object sender, RejectResult e)
        {
            logger.Trace("[CameraInfoViewModel][OnCameraReject] start...");
            // Retries keep the original connectionTime, so the 30-second window runs from the first
            // attempt, not the latest; rejects keep retrying until 30 seconds have passed since
            // that attempt.
            if (TimeSpan.FromTicks(DateTime.Now.Ticks - connectionTime).TotalSeconds <= CONNECTION_TIME_OUT)
            {
                // Rejects arriving while a retry is already scheduled are dropped instead of
                // queued.
                if (isRefresh) return;
                isRefresh = true;
                logger.Trace($"[CameraInfoViewModel][OnCameraReject] refresh camera");
                // Waits 300 ms before reconnecting, so a fast-failing camera is retried at most
                // about three times a second.
                await Task.Delay(300);
                await OnRefreshCamera();
                // The flag is cleared only once the connect call's task has finished, so the next
                // reject can schedule another retry.
                isRefresh = false;
            }
            else
            {
                InProgress = false;
                IsError = true;

                // The raw integer code is cast to RejectReasonCode; each known code maps to its
                // own localized string key.
                switch ((RejectReasonCode)e.ReasonCode)
                {
                    case RejectReasonCode.CheckForIncorrectPassword:
                        ErrorMessage = TextSource.GetText("IncorrectPasswordString");
                        break;

                    case RejectReasonCode.EngagedLine:
                        ErrorMessage = TextSource.GetText("EngagedLineString");
                        break;

                    case RejectReasonCode.UndefinedReason:
                        ErrorMessage = TextSource.GetText("UndefinedReasonString");
                        break;

                    case RejectReasonCode.IdForbidden:
                        ErrorMessage = TextSource.GetText("IdForbiddenString");
                        break;

                    case RejectReasonCode.OutOfDateId:
                        ErrorMessage = TextSource.GetText("OutOfDateIdString");
                        break;

                    case RejectReasonCode.IdNotActivated:
                        ErrorMessage = TextSource.GetText("IdNotActivatedString");
                        break;

                    case RejectReasonCode.DeviceOffline:
                        ErrorMessage = TextSource.GetText("DeviceOfflineString");
                        break;

                    case RejectReasonCode.OppTelOff:
                        ErrorMessage = TextSource.GetText("ThePhoneIsTurnedOffString");
                        break;

                    case RejectReasonCode.ConnectFail:
                        ErrorMessage = TextSource.GetText("ConnectionFailedString");
                        break;

                    case RejectReasonCode.NetworkConnectionTimedOut:
                        ErrorMessage = TextSource.GetText("NetworkConnectionTimedOutString");
                        break;

                    case RejectReasonCode.NoAnswer:
                        ErrorMessage = TextSource.GetText("NotAnsweredString");
                        break;

                    case RejectReasonCode.OtherSideInternalError:
                        ErrorMessage = TextSource.GetText("InternalErrorString");
                        break;

                    // Shares the generic connection-failed text with ConnectFail.
                    case RejectReasonCode.AbnormityForMediaNotify:
                        ErrorMessage = TextSource.GetText("ConnectionFailedString");
                        break;

                    case RejectReasonCode.ObjNotSupported:
                        ErrorMessage = TextSource.GetText("NotSupportedString");
                        break;

                    case RejectReasonCode.RtspObjectHasNoPicture:
                        ErrorMessage = TextSource.GetText("RtspHasNoImageString");
                        break;

                    default:
                        // A code with no case gets the generic text followed by the raw number,
                        // e.g. a code 99 shows as the ConnectionFailedString text plus "(99)".
                        ErrorMessage = TextSource.GetText("ConnectionFailedString") + $"({e.ReasonCode})";
                        break;
                }

                // Reads the backing field, which the ErrorMessage setter above has just filled.
                applicationManager.ShowNotification(errorMessage);
            }
        }
    }
}
