/*
 * Shows version information for one camera. InitFromBundle reads the camera into Model. Each
 * OnResume attaches the acknowledgement and device-info handlers, then requests the device version
 * with InProgress raised. The DeviceInfoUpdated reply clears InProgress and publishes the info
 * through DeviceInfo, and a NetError ack for that request sends it again.
 */
namespace SmartHome.Core.ViewModels
{
    using System;

    using MvvmCross.Core.ViewModels;

    using SmartHome.Camera.Abstractions;
    using SmartHome.Camera.Common;
    using SmartHome.Camera.Common.Enums;
    using SmartHome.Camera.Models;
    using SmartHome.Core.Models;

    public class CameraSettingsDeviceInfoViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;

        private readonly IP2PService p2pService;

        private CameraModel model;

        /// <summary>
        /// Null until the first DeviceInfoUpdated reply.
        /// </summary>
        private CameraDeviceInfo deviceInfo;

        public CameraModel Model
        {
            get
            {
                return this.model;
            }

            set
            {
                this.SetProperty(ref this.model, value);
            }
        }

        public CameraDeviceInfo DeviceInfo
        {
            get
            {
                return this.deviceInfo;
            }

            set
            {
                this.SetProperty(ref this.deviceInfo, value);
            }
        }

        public CameraSettingsDeviceInfoViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.p2pService = this.cameraService.P2PService;
        }

        public override void OnResume()
        {
            base.OnResume();
            this.InitializeHandlers();

            // Requested after the handlers are attached, so the reply is handled; every resume
            // asks again.
            this.DeviceInfoUpdate();
        }

        public override void OnPause()
        {
            base.OnPause();
            this.DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            this.Model = parameters.Read<CameraModel>();
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += this.OnAckResult;
            this.p2pService.SettingsListener.DeviceInfoUpdated += this.OnDeviceInfoUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= this.OnAckResult;
            this.p2pService.SettingsListener.DeviceInfoUpdated -= this.OnDeviceInfoUpdated;
        }

        private void DeviceInfoUpdate()
        {
            this.InProgress = true;
            // InProgress is raised before the request is sent, so it is already true if the reply
            // comes back at once. The id is passed as CameraId.ToString(), together with the
            // camera password.
            this.p2pService.GetDeviceVersion(this.model.CameraId.ToString(), this.model.Password);
        }

        /// <summary>
        /// Only replies to the version request are handled; a NetError acknowledgement repeats
        /// the request, and InProgress stays true until the info arrives.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            if (e.Message != MessageType.GetDeviceVersion)
            {
                return;
            }

            switch (e.Result)
            {
                case ResultType.NetError:
                    this.DeviceInfoUpdate();
                    break;
            }
        }

        private void OnDeviceInfoUpdated(object sender, CameraDeviceInfo e)
        {
            // Cleared before the info is published; this reply is the only place that lowers
            // InProgress.
            this.InProgress = false;
            this.DeviceInfo = e;
        }
    }
}
