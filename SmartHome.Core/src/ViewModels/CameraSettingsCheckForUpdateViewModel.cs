/*
 * Checks whether a camera has a newer firmware version. Each OnResume attaches the listener
 * handlers and then sends CheckDeviceUpdate. The reply stores DeviceUpdateInfo, fills UpdateInfo
 * when the versions differ and re-evaluates UpdateCommand, whose availability uses the same
 * comparison. A DeviceNotSupported event shows a notification and closes the screen, and a
 * NetError ack repeats the check.
 */
namespace SmartHome.Core.ViewModels
{
    using System;

    using MvvmCross.Core.ViewModels;

    using SmartHome.Camera.Abstractions;
    using SmartHome.Camera.Common;
    using SmartHome.Camera.Common.Enums;
    using SmartHome.Camera.Models;
    using SmartHome.Core.Abstractions;
    using SmartHome.Core.Models;

    public class CameraSettingsCheckForUpdateViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;

        private readonly IApplicationManager applicationManager;

        private readonly IP2PService p2pService;

        private CameraModel camera;

        /// <summary>
        /// Null until the first CheckDeviceUpdateUpdated reply; IsAvailableUpdate reads it.
        /// </summary>
        private DeviceUpdateInfo deviceUpdateInfo;

        private string updateInfo;

        private IMvxCommand updateCommand;

        private IMvxCommand cancelCommand;

        public string UpdateInfo
        {
            get
            {
                return this.updateInfo;
            }

            set
            {
                this.SetProperty(ref this.updateInfo, value);
            }
        }

        public IMvxCommand UpdateCommand
        {
            get
            {
                return this.updateCommand = this.updateCommand
                    ?? new MvxCommand(this.OnUpdate, () => this.IsAvailableUpdate());
            }
        }

        public IMvxCommand CancelCommand
        {
            get
            {
                return this.cancelCommand = this.cancelCommand
                    ?? new MvxCommand(this.OnCancel);
            }
        }

        public CameraSettingsCheckForUpdateViewModel(
            ICameraService cameraService,
            IApplicationManager applicationManager)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));

            this.applicationManager = applicationManager ?? throw new ArgumentNullException(nameof(applicationManager));

            this.p2pService = this.cameraService.P2PService;
        }

        public override void OnResume()
        {
            base.OnResume();
            this.InitializeHandlers();

            // Sent after the handlers are attached so the reply is handled. It repeats on every
            // resume, and it needs camera to have been read in InitFromBundle.
            this.p2pService.CheckDeviceUpdate(this.camera.CameraIdString, this.camera.Password);
        }

        public override void OnPause()
        {
            base.OnPause();
            this.DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            this.camera = parameters.Read<CameraModel>();
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += this.OnAckResult;
            this.p2pService.SettingsListener.DeviceNotSupported += this.OnDeviceNotSupported;
            this.p2pService.SettingsListener.CheckDeviceUpdateUpdated += this.OnCheckDeviceUpdateUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= this.OnAckResult;
            this.p2pService.SettingsListener.DeviceNotSupported -= this.OnDeviceNotSupported;
            this.p2pService.SettingsListener.CheckDeviceUpdateUpdated -= this.OnCheckDeviceUpdateUpdated;
        }

        private void OnAckResult(object sender, AckResult e)
        {
            switch (e.Result)
            {
                case ResultType.NetError:
                {
                    switch (e.Message)
                    {
                        case MessageType.CheckDeviceUpdate:
                            // Repeats the same request; each further NetError repeats it again.
                            this.p2pService.CheckDeviceUpdate(this.camera.CameraIdString, this.camera.Password);
                            break;
                    }
                }

                break;
            }
        }

        private void OnCheckDeviceUpdateUpdated(object sender, DeviceUpdateInfo e)
        {
            this.deviceUpdateInfo = e;
            // For example, current "1.0" and new "1.2" give "Available new version: 1.2. Current
            // version is 1.0". When the versions are equal, UpdateInfo keeps its previous text.
            if (this.IsAvailableUpdate())
            {
                this.UpdateInfo = "Available new version: " + e.NewVersion
                    + ". Current version is " + e.CurrentVersion;
            }

            // Raised after deviceUpdateInfo is stored, so the command's CanExecute sees the new
            // versions.
            this.UpdateCommand.RaiseCanExecuteChanged();
        }

        private void OnDeviceNotSupported(object sender, EventArgs e)
        {
            this.applicationManager.ShowNotification(this.TextSource.GetText("DeviceNotSupportedString"));
            // Closes right after the notification, because nothing else on this screen can be used
            // for an unsupported device.
            this.Close(this);
        }

        private void OnUpdate()
        {
            this.InProgress = true;
        }

        private void OnCancel()
        {
            this.InProgress = false;
        }

        private bool IsAvailableUpdate()
        {
            // With no info yet, both sides are null and therefore equal, so the result is false
            // and the update command stays disabled.
            return this.deviceUpdateInfo?.CurrentVersion != this.deviceUpdateInfo?.NewVersion;
        }
    }
}
