/*
 * Acts as the hub of a camera's settings. It reads the camera from the navigation bundle, listens
 * for acknowledgements while visible, and on each resume asks the camera for its general settings,
 * FTP configuration and defence work group. Each command opens one settings screen and hands it
 * the same camera model, which that screen reads back from its own bundle. Failed FTP and
 * defence-group requests are repeated from the acknowledgement handler.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using System;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System.Threading.Tasks;
using SmartHome.Core.ViewModels;

namespace SmartHome.Core.ViewModels
{
    /// <summary>
    /// Holds only the camera model; everything else it does is issuing requests and navigating.
    /// </summary>
    public class CameraSettingsViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;

        private CameraModel model;

        /// <summary>
        /// Set from the bundle. Initialize and every command read it, so it must be present before
        /// OnResume and before any command runs.
        /// </summary>
        public CameraModel Model
        {
            get => this.model;
            set => SetProperty(ref this.model, value);
        }

        #region Constructor

        public CameraSettingsViewModel(
            ICameraService cameraService, 
            IDataProvider dataProvider)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            // The service whose settings listener and requests this screen uses.
            this.p2pService = this.cameraService.P2PService;
        }

        #endregion

        #region Commands

        private IMvxCommand deviceInfoCommand;

        /// <summary>
        /// Each command here is created on first access, and the same instance is returned
        /// afterwards.
        /// </summary>
        public IMvxCommand DeviceInfoCommand => deviceInfoCommand ??
            (deviceInfoCommand = new MvxCommand(() => OnDeviceInfoSettings()));

        private IMvxCommand timeCommand;

        public IMvxCommand TimeCommand => timeCommand ??
            (timeCommand = new MvxCommand(() => OnTimeSettings()));

        private IMvxCommand mediaCommand;

        public IMvxCommand MediaCommand => mediaCommand ??
            (mediaCommand = new MvxCommand(() => OnMediaSettings()));

        private IMvxCommand safetyCommand;

        public IMvxCommand SafetyCommand => safetyCommand ??
            (safetyCommand = new MvxCommand(() => OnSafetySettings()));

        private IMvxCommand networkCommand;

        public IMvxCommand NetworkCommand => networkCommand ??
            (networkCommand = new MvxCommand(() => OnNetworksSettings()));

        private IMvxCommand alarmCommand;

        public IMvxCommand AlarmCommand => alarmCommand ??
            (alarmCommand = new MvxCommand(() => OnAlarmSettings()));

        private IMvxCommand videoRecordingCommand;

        public IMvxCommand VideoRecordingCommand => videoRecordingCommand ??
            (videoRecordingCommand = new MvxCommand(() => OnVideoRecordingSettings()));

        private IMvxCommand sensorsCommand;

        public IMvxCommand SensorsCommand => sensorsCommand ??
            (sensorsCommand = new MvxCommand(() => OnSensors()));

        private IMvxCommand checkForUpdateCommand;

        public IMvxCommand CheckForUpdateCommand => checkForUpdateCommand ??
            (checkForUpdateCommand = new MvxCommand(() => OnCheckForUpdate()));

        #endregion

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            this.Model = parameters.Read<CameraModel>();
        }

        public override void OnResume()
        {
            base.OnResume();
            // The handler is attached before Initialize sends its requests, so a NetError on any
            // of them reaches OnAckResult.
            this.InitializeHandlers();

            // Runs on every resume, so returning from a sub-screen sends all three requests again.
            this.Initialize();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Removes the subscription added in OnResume, so repeated resumes do not stack
            // handlers.
            this.DeinitializeHandlers();
        }

        private void InitializeHandlers()
        {            
            this.p2pService.SettingsListener.AckResult += OnAckResult;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= OnAckResult;
        }

        private void OnAckResult(object sender, AckResult e)
        {
            // A NetError FTP or defence-group acknowledgement sends the matching get request
            // again. Other messages and failures are ignored.
            if (e.Result == ResultType.NetError)
            {
                switch (e.Message)
                {
                    case MessageType.GetFTPInfo:
                        // Retries use the same camera id and password as the first request. A
                        // request that keeps failing is repeated on every NetError.
                        this.p2pService.GetFtpConfigInfo(this.model.CameraIdString, this.model.Password);
                        break;
                    case MessageType.GetDefenceWorkGroup:
                        this.p2pService.GetDefenceWorkGroup(this.model.CameraIdString, this.model.Password);
                        break;
                }
            }
        }

        #region Navigation

        /// <summary>
        /// Sends the three get requests without waiting for replies; answers and errors arrive
        /// later through the settings listener. Model and model name the same field.
        /// </summary>
        public override Task Initialize()
        {
            this.p2pService.GetNpcSettings(Model.CameraIdString, this.model.Password);
            this.p2pService.GetFtpConfigInfo(Model.CameraIdString, this.model.Password);                       
            this.p2pService.GetDefenceWorkGroup(Model.CameraIdString, this.model.Password);
            return base.Initialize();
        }

        private void OnDeviceInfoSettings()
        {
            // The camera model travels as the navigation parameter. The target screen reads it in
            // InitFromBundle, as the video recording screen does.
            ShowViewModel<CameraSettingsDeviceInfoViewModel>(this.model);
        }

        private void OnTimeSettings()
        {
            ShowViewModel<CameraSettingsTimeViewModel>(this.model);
        }

        private void OnMediaSettings()
        {
            ShowViewModel<CameraSettingsMediaViewModel>(this.model);
        }

        private void OnSafetySettings()
        {
            ShowViewModel<CameraSettingsSafetyViewModel>(this.model);
        }

        private void OnNetworksSettings()
        {
            ShowViewModel<CameraSettingsNetworksViewModel>(this.model);
        }

        private void OnAlarmSettings()
        {
            ShowViewModel<CameraSettingsAlarmViewModel>(this.model);
        }

        private void OnVideoRecordingSettings()
        {
            ShowViewModel<CameraSettingsVideoRecordingViewModel>(this.model);
        }

        private void OnSensors()
        {
            ShowViewModel<CameraSettingsSensorsViewModel>(this.model);
        }

        private void OnCheckForUpdate()
        {
            ShowViewModel<CameraSettingsCheckForUpdateViewModel>(this.model);
        }

        #endregion
    }
}
