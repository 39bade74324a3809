/*
 * Screen for changing a camera's device password, tied to the P2P settings listener while the page
 * is in the foreground. Handlers are attached in OnResume and removed in OnPause. While attached,
 * a Success acknowledgement for SetDevicePassword closes the page, and so does a
 * DeviceNotSupported event. Every other result leaves the page open. SaveCommand is created with a
 * can-execute that returns false, so bound controls report it as unavailable.
 */
using System;

using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using SmartHome.Core.ViewModels;
using SmartHome.Core.Models;

using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;

using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Common;

namespace SmartHome.Core.ViewModels
{
    public class CameraSettingsModifyNpcPasswordViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;

        private CameraModel camera;

        private string password;

        private IMvxCommand saveCommand;

        #region Properties
        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
        }

        public IMvxCommand SaveCommand
        {
            get => saveCommand ?? (saveCommand = new MvxCommand(() => OnSavePassword(), () => false));
        }
        #endregion

        public CameraSettingsModifyNpcPasswordViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            // The P2P service is taken from the camera service once, and the event subscriptions
            // below hang off its SettingsListener.
            p2pService = this.cameraService.P2PService;
        }

        public override void OnResume()
        {
            base.OnResume();
            InitializeHandlers();
        }

        public override void OnPause()
        {
            base.OnPause();
            DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // The camera to act on is passed in through the navigation bundle.
            camera = parameters.Read<CameraModel>();
        }

        private void InitializeHandlers()
        {
            p2pService.SettingsListener.AckResult += OnAckResult;
            p2pService.SettingsListener.DeviceNotSupported += OnDeviceNotSupported;
        }

        private void DeinitializeHandlers()
        {
            p2pService.SettingsListener.AckResult -= OnAckResult;
            p2pService.SettingsListener.DeviceNotSupported -= OnDeviceNotSupported;
        }

        /// <summary>
        /// The listener is shared with other settings, so acknowledgements for other message types
        /// are ignored here.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            if (e.Message == MessageType.SetDevicePassword)
            {
                switch (e.Result)
                {
                    case ResultType.Success:
                        Close(this);
                        break;
                    case ResultType.NetError:
                        break;
                    case ResultType.PassworError:
                        break;
                    default:
                        break;
                }
            }
        }

        private void OnSavePassword()
        {
            // Empty or whitespace-only input returns without doing anything.
            if (string.IsNullOrEmpty(Password?.Trim()))
            {
                return;
            }
        }

        /// <summary>
        /// An unsupported device closes the page straight away.
        /// </summary>
        private void OnDeviceNotSupported(object sender, EventArgs e)
        {
            Close(this);
        }
    }
}
