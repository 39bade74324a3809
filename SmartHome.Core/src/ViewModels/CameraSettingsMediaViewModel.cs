/*
 * Lets the user view and change a camera's video format, volume and picture inversion over the P2P
 * settings channel. InitFromBundle takes the camera from the navigation bundle and marks every
 * control busy. OnResume subscribes to the settings listener and then asks for the current
 * settings, and OnPause unsubscribes. A user change goes out as a Set request and raises the
 * matching busy flag. The camera's update events then store the reported value and clear that
 * flag, while ack results either resend on a network error or just clear the flag.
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
    /// <summary>
    /// The camera must be set through InitFromBundle before OnResume, because every request reads
    /// its CameraIdString and Password.
    /// </summary>
    public class CameraSettingsMediaViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        /// <summary>
        /// Taken once from the camera service in the constructor; every request and listener
        /// subscription in this class goes through this instance.
        /// </summary>
        private readonly IP2PService p2pService;
        private CameraModel camera;
        private IEnumerable<VideoFormatModel> videoFormatList;
        private VideoFormatModel selectedVideoFormat;
        private int volume;
        private bool? isPictureInversion;
        private bool? isIndicatorLight;

        /// <summary>
        /// Each in-progress flag is raised when a request goes out and cleared when the camera
        /// reports the matching update, a Success ack or an error ack.
        /// </summary>
        private bool videoFormatInProgress;
        private bool volumeInProgress;
        private bool pictureInProgress;
        private bool lightInProgress;

        private IMvxCommand volumeDownCommand;
        public IMvxCommand VolumeDownCommand
        {
            get
            {
                // Created on first read and cached, so RaiseCanExecuteChanged reaches the same
                // instance the view is bound to. It can only run while no volume request is
                // pending, so a second press waits for the camera's answer.
                volumeDownCommand = volumeDownCommand ?? new MvxCommand(() => OnVolumeDown(), () => !volumeInProgress);
                return volumeDownCommand;
            }
        }

        private IMvxCommand volumeUpCommand;
        public IMvxCommand VolumeUpCommand
        {
            get
            {
                volumeUpCommand = volumeUpCommand ?? new MvxCommand(() => OnVolumeUp(), () => !volumeInProgress);
                return volumeUpCommand;
            }
        }

        /// <summary>
        /// Volume stays within 0 to 9 inclusive; OnVolumeUp and OnVolumeDown clamp to these bounds
        /// before sending.
        /// </summary>
        private const int MAX_VOLUME = 9;
        private const int MIN_VOLUME = 0;

        public CameraSettingsMediaViewModel(ICameraService cameraService)
        {
            // The constructor reads P2PService right away, so a null service is rejected here
            // rather than failing on that member access.
            if (cameraService == null)
            {
                throw new ArgumentNullException("cameraService");
            }

            this.cameraService = cameraService;
            this.p2pService = this.cameraService.P2PService;

            // Only NTSC and PAL are offered; a format the camera reports is wrapped in a new
            // VideoFormatModel rather than picked from this list.
            this.videoFormatList = new List<VideoFormatModel>()
            {
                new VideoFormatModel(VideoFormatType.NTSC),
                new VideoFormatModel(VideoFormatType.PAL)    
            };
        }

        public CameraModel Camera
        {
            get { return camera; }
            set { SetProperty(ref camera, value); }
        }

        public IEnumerable<VideoFormatModel> VideoFormatList
        {
            get { return videoFormatList; }
            set { SetProperty(ref videoFormatList, value); }
        }

        public VideoFormatModel SelectedVideoFormat
        {
            get { return selectedVideoFormat; }
            set 
            {
                // A value set while the field is still null is not sent; only later changes issue
                // a SetVideoFormat request.
                if (selectedVideoFormat != null)
                {
                    ChangeVideoFormat(value);
                }

                SetProperty(ref selectedVideoFormat, value);
            }
        }

        /// <summary>
        /// Setting Volume only stores and notifies; volume requests are sent only from OnVolumeUp
        /// and OnVolumeDown.
        /// </summary>
        public int Volume
        {
            get { return volume; }
            set { SetProperty(ref volume, value); }
        }

        public bool? IsPictureInversion
        {
            get { return isPictureInversion; }
            set 
            {
                // InversePicture runs with the new value before the field is updated, so the
                // request carries the new state. A first assignment over a null field only stores
                // the value, and a null value sends nothing.
                if (isPictureInversion != null)
                {
                    InversePicture(value);
                }
                
                SetProperty(ref isPictureInversion, value);
            }
        }

        public bool? IsIndicatorLight
        {
            get { return isIndicatorLight; }
            set { SetProperty(ref isIndicatorLight, value); }
        }
        
        public bool VideoFormatInProgress
        {
            get { return this.videoFormatInProgress; }
            set { SetProperty(ref videoFormatInProgress, value); }
        }

        public bool VolumeInProgress
        {
            get { return this.volumeInProgress; }
            set 
            { 
                // The notifications come after the field changes, so both volume commands re-check
                // their CanExecute against the new flag.
                SetProperty(ref volumeInProgress, value);
                VolumeDownCommand.RaiseCanExecuteChanged();
                VolumeUpCommand.RaiseCanExecuteChanged();
            }
        }

        public bool PictureInProgress
        {
            get { return this.pictureInProgress; }
            set { SetProperty(ref pictureInProgress, value); }
        }

        public bool LightInProgress
        {
            get { return this.lightInProgress; }
            set { SetProperty(ref lightInProgress, value); }
        }

        /// <summary>
        /// Handlers are subscribed before the settings request, so a quick reply is not missed.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            this.InitializeHandlers();

            this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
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
            // The chained assignment sets all four flags to true, right to left, and each one
            // raises its own notification. The controls stay busy until the camera reports.
            this.VideoFormatInProgress = this.VolumeInProgress = this.PictureInProgress = this.LightInProgress = true;
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += OnAckResult;
            this.p2pService.SettingsListener.VideoFormatUpdated += OnVideoFormatUpdated;
            this.p2pService.SettingsListener.VideoVolumeUpdated += OnVideoVolumeUpdated;
            this.p2pService.SettingsListener.ImageReverseUpdated += OnImageReverseUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= OnAckResult;
            this.p2pService.SettingsListener.VideoFormatUpdated -= OnVideoFormatUpdated;
            this.p2pService.SettingsListener.VideoVolumeUpdated -= OnVideoVolumeUpdated;
            this.p2pService.SettingsListener.ImageReverseUpdated -= OnImageReverseUpdated;
        }

        /// <summary>
        /// On a NetError ack the last request is sent again using the current view-model values; on a
        /// Success or PassworError ack only the matching busy flag is cleared so the control becomes
        /// usable again.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            // The retry reads current fields. For the format case, selectedVideoFormat holds the
            // value last sent by ChangeVideoFormat. InversePicture raises PictureInProgress again
            // before it resends.
            if (e.Result == ResultType.NetError)
            {
                switch (e.Message)
                {
                    case MessageType.GetNpcSettings:
                        this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
                        break;
                    case MessageType.SetNpcSettingsVideoVolume:
                        this.p2pService.SetVideoVolume(this.camera.CameraIdString, this.camera.Password, this.Volume);
                        break;
                    case MessageType.SetNpcSettingsVideoFormat:
                        this.p2pService.SetVideoFormat(this.camera.CameraIdString, this.camera.Password, (int)this.selectedVideoFormat.Type);
                        break;
                    case MessageType.SetImageReverse:
                        this.InversePicture(this.isPictureInversion);
                        break;
                }
            }
            else if (e.Result == ResultType.PassworError || e.Result == ResultType.Success)
            {
                // Acks for GetNpcSettings are not matched here; their flags clear in the update
                // handlers. Result types other than NetError, PassworError and Success are
                // ignored.
                switch (e.Message)
                {
                    case MessageType.SetNpcSettingsVideoVolume:
                        this.VolumeInProgress = false;
                        break;
                    case MessageType.SetNpcSettingsVideoFormat:
                        this.VideoFormatInProgress = false;
                        break;
                    case MessageType.SetImageReverse:
                        this.PictureInProgress = false;
                        break;
                }
            }
        }

        private void ChangeVideoFormat(VideoFormatModel videoFormat)
        {
            // A null format sends nothing and leaves the busy flag as it was.
            if (videoFormat != null)
            {
                this.VideoFormatInProgress = true;
                this.p2pService.SetVideoFormat(this.camera.CameraIdString, this.camera.Password, (int)videoFormat.Type);
            }
        }

        private void InversePicture(bool? value)
        {
            if (value != null)
            {
                this.PictureInProgress = true;
                // The camera takes the inversion as an int: true becomes 1 and false becomes 0.
                this.p2pService.SetImageReverse(this.camera.CameraIdString, this.camera.Password, value.Value ? 1 : 0);
            }
        }

        private void OnVolumeUp()
        {
            // Incrementing first and clamping afterwards means pressing up at 9 sets Volume to 10
            // and then back to 9. A request with 9 is still sent, and Volume raises two change
            // notifications.
            this.Volume++;

            if (this.Volume > MAX_VOLUME)
            {
                this.Volume = MAX_VOLUME;
            }

            this.VolumeInProgress = true;
            this.p2pService.SetVideoVolume(this.camera.CameraIdString, this.camera.Password, this.Volume);
        }

        private void OnVolumeDown()
        {
            // At 0, Volume becomes -1 and is clamped back to 0. A request with 0 is still sent.
            this.Volume--;

            if (this.Volume < MIN_VOLUME)
            {
                this.Volume = MIN_VOLUME;
            }

            this.VolumeInProgress = true;
            this.p2pService.SetVideoVolume(this.camera.CameraIdString, this.camera.Password, this.Volume);
        }

        private void OnVideoFormatUpdated(object sender, VideoFormatType e)
        {
            this.VideoFormatInProgress = false;

            // Stored past the property setter, so the reported format is not sent back to the camera.
            SetProperty(ref selectedVideoFormat, new VideoFormatModel(e), nameof(SelectedVideoFormat));
        }

        /// <summary>
        /// The reported volume goes through the Volume setter, which sends nothing, so storing it
        /// does not echo back. It is stored as reported, without clamping.
        /// </summary>
        private void OnVideoVolumeUpdated(object sender, int volume)
        {
            this.VolumeInProgress = false;
            this.Volume = volume;
        }

        private void OnImageReverseUpdated(object sender, bool isReverse)
        {
            this.PictureInProgress = false;
            // Stored past the property setter, so the reported state is not sent back.
            SetProperty(ref isPictureInversion, isReverse, nameof(IsPictureInversion));
        }
    }
}
