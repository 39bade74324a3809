/*
 * Edits a camera's visitor password over the P2P service. The starting value comes from the bundle
 * data under the safety screen's key, and the setter shows a stored "0" as an empty field. Save
 * sends a non-blank value. Reset empties the field and sends "0". InProgress stays set from the
 * send until an acknowledgement for SetVisitorDevicePassword arrives. That acknowledgement clears
 * it whatever the result, and a Success also closes the page. Listening happens only between
 * OnResume and OnPause.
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
    public class CameraSettingsModifyVisitorPasswordViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;

        private CameraModel camera;

        private string visitorPassword;

        private IMvxCommand saveCommand;
        private IMvxCommand resetCommand;

        #region Properties
        public string VisitorPassword
        {
            get => visitorPassword;
            // The value is replaced before SetProperty runs, so "0" arriving from the bundle or
            // from a binding shows up as an empty field.
            set => SetProperty(ref visitorPassword, value = value == "0" ? string.Empty : value);
        }

        public IMvxCommand SaveCommand
        {
            get => saveCommand ?? (saveCommand = new MvxCommand(() => OnSavePassword()));
        }

        public IMvxCommand ResetCommand
        {
            get => resetCommand ?? (resetCommand = new MvxCommand(() => OnResetPassword()));
        }
        #endregion

        public CameraSettingsModifyVisitorPasswordViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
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
            // Both the camera and the current visitor password come from the bundle passed by the
            // safety screen.
            camera = parameters.Read<CameraModel>();
            VisitorPassword = parameters.Data[CameraSettingsSafetyViewModel.VisitorPasswordKey];
        }

        private void InitializeHandlers()
        {
            p2pService.SettingsListener.AckResult += OnResult;
        }

        private void DeinitializeHandlers()
        {
            p2pService.SettingsListener.AckResult -= OnResult;
        }

        /// <summary>
        /// Any result for this message clears InProgress, so failures re-enable the page without
        /// closing it.
        /// </summary>
        private void OnResult(object sender, AckResult e)
        {
            if (e.Message == MessageType.SetVisitorDevicePassword)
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
                }
                InProgress = false;
            }
        }

        private void OnSavePassword()
        {
            // Whitespace-only input is rejected, but a value that passes is sent untrimmed.
            if (string.IsNullOrEmpty(visitorPassword?.Trim()))
            {
                return;
            }

            SetVisitorPassword(visitorPassword);
        }

        private void OnResetPassword()
        {
            // The field is emptied locally while "0" goes to the device, matching how the setter
            // displays "0".
            VisitorPassword = string.Empty;
            SetVisitorPassword("0");
        }

        /// <summary>
        /// Sets the busy flag before sending; only OnResult clears it, using the camera's id string
        /// and password to address the device.
        /// </summary>
        private void SetVisitorPassword(string password)
        {
            InProgress = true;
            p2pService.SetDeviceVisitorPassword(camera.CameraIdString, camera.Password, password);
        }
    }
}
