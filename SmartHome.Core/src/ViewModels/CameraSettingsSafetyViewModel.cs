/*
 * Shows a camera's visitor password and opens the pages that change the admin and visitor
 * passwords. OnResume subscribes to the settings listener and requests the camera's settings. The
 * visitor password reply stores the value and clears the busy flag, which enables the guest
 * command. The admin command navigates with the camera alone. The guest command sends a bundle
 * holding the current visitor password as text plus the camera. A network-error ack on the
 * settings request resends it.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;

namespace SmartHome.Core.ViewModels
{
    public class CameraSettingsSafetyViewModel : BaseViewModel
    {
        /// <summary>
        /// Used both as the bundle key in OnGuestPasswordClick and as the property name in
        /// VisitorPassword's change notification. It matches the property name, so bindings on
        /// VisitorPassword still update.
        /// </summary>
        public const string VisitorPasswordKey = "VisitorPassword";

        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;
        private CameraModel camera;
        /// <summary>
        /// Holds -1 until the camera reports a value. The guest command is disabled over that span,
        /// because the busy flag starts true.
        /// </summary>
        private int visitorPassword = -1;

        private bool visitorPasswordInProgress;

        private IMvxCommand adminPasswordCommand;
        public IMvxCommand AdminPasswordCommand
        {
            get
            {
                adminPasswordCommand = adminPasswordCommand ?? new MvxCommand(() => OnAdminPasswordClick());
                return adminPasswordCommand;
            }
        }

        private IMvxCommand guestPasswordCommand;
        public IMvxCommand GuestPasswordCommand
        {
            get
            {
                // Cached after the first read, so VisitorPasswordInProgress raises
                // CanExecuteChanged on the instance the view holds.
                guestPasswordCommand = guestPasswordCommand ?? new MvxCommand(() => OnGuestPasswordClick(), () => !VisitorPasswordInProgress);
                return guestPasswordCommand;
            }
        }

        public CameraSettingsSafetyViewModel(ICameraService cameraService)
        {
            if (cameraService == null)
            {
                throw new ArgumentNullException("cameraService");
            }

            this.cameraService = cameraService;
            this.p2pService = this.cameraService.P2PService;

            // Going through the property also creates the guest command early and raises its
            // CanExecuteChanged.
            this.VisitorPasswordInProgress = true;
        }

        public CameraModel Camera
        {
            get { return camera; }
            set { SetProperty(ref camera, value); }
        }

        public int VisitorPassword
        {
            get { return visitorPassword; }
            set { SetProperty(ref visitorPassword, value, VisitorPasswordKey); }
        }

        public bool VisitorPasswordInProgress
        {
            get { return this.visitorPasswordInProgress; }
            set 
            { 
                SetProperty(ref visitorPasswordInProgress, value);
                GuestPasswordCommand.RaiseCanExecuteChanged();
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            this.InitializeHandlers();
            this.SafetyInfoUpdate();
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
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += OnAckResult;
            this.p2pService.SettingsListener.VisitorPasswordUpdated += OnVisitorPasswordUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= OnAckResult;
            this.p2pService.SettingsListener.VisitorPasswordUpdated -= OnVisitorPasswordUpdated;
        }

        private void OnAckResult(object sender, AckResult ackResult)
        {
            // Only a NetError on GetNpcSettings triggers a resend; other acks need no action here.
            if (ackResult.Result == ResultType.NetError)
            {
                switch (ackResult.Message)
                {
                    case MessageType.GetNpcSettings:
                        this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
                        break;
                    default:break;
                }
            }
        }

        private void OnVisitorPasswordUpdated(object sender, int password)
        {
            // The flag is cleared before the value is stored, so the guest command re-checks as
            // soon as the reply arrives.
            this.VisitorPasswordInProgress = false;
            this.VisitorPassword = password;
        }

        private void SafetyInfoUpdate() 
        {
            p2pService.GetNpcSettings(camera.CameraIdString, camera.Password);
        }

        private void OnAdminPasswordClick()
        {
            // The camera object is passed as the navigation parameter; MvvmCross turns its
            // readable properties into the bundle the next view model reads.
            this.ShowViewModel<CameraSettingsModifyNpcPasswordViewModel>(camera);
        }

        private void OnGuestPasswordClick()
        {
            // The password is written as text, so 1234 becomes "1234" under VisitorPasswordKey.
            // Write then adds the camera's values to the same bundle, so the target page can read
            // both from one bundle.
            var bundle = new MvxBundle(new Dictionary<string, string>() 
            { 
                {VisitorPasswordKey, this.VisitorPassword.ToString()}
            });

            bundle.Write(this.camera);
            this.ShowViewModel<CameraSettingsModifyVisitorPasswordViewModel>(bundle);
        }

    }
}
