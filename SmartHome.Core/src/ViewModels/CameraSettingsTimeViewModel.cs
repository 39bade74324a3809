/*
 * Shows and edits a camera's clock and time zone over the P2P service. OnResume attaches the
 * listener handlers, marks both values busy, and asks for the device time and the NPC settings.
 * The update events fill Time and TimeZone and clear their busy flags. The save commands send the
 * bound values and are disabled while their flag is set, and OnAckResult resends any query or save
 * that ends in NetError. OnPause detaches the handlers.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class CameraSettingsTimeViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;
        /// <summary>
        /// Set in InitFromBundle; every request uses its id and password, so it must be read before
        /// OnResume sends anything.
        /// </summary>
        private CameraModel model;
        private string time;
        private int timeZone;
        private bool timeInProgress;
        private bool timeZoneInProgress;
        private IMvxCommand saveTimeCommand;
        private IMvxCommand saveTimeZoneCommand;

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

        public string Time
        {
            get
            {
                return this.time;
            }
            set
            {
                this.SetProperty(ref this.time, value);
            }
        }

        public int TimeZone
        {
            get
            {
                return this.timeZone;
            }
            set
            {
                this.SetProperty(ref this.timeZone, value);
            }
        }

        /// <summary>
        /// Setting the flag also re-evaluates SaveTimeCommand, whose can-execute is the negation of
        /// this flag, so a bound save control is disabled while a read or save is pending.
        /// </summary>
        public bool TimeInProgress
        {
            get
            {
                return this.timeInProgress;
            }
            set
            {
                this.SetProperty(ref this.timeInProgress, value);
                this.SaveTimeCommand.RaiseCanExecuteChanged();
            }
        }

        public bool TimeZoneInProgress
        {
            get
            {
                return this.timeZoneInProgress;
            }
            set
            {
                this.SetProperty(ref this.timeZoneInProgress, value);
                this.SaveTimeZoneCommand.RaiseCanExecuteChanged();
            }
        }

        public IMvxCommand SaveTimeCommand
        {
            get
            {
                // Created on first access and cached, so RaiseCanExecuteChanged reaches the
                // instance that bindings hold.
                return this.saveTimeCommand ??
                    (this.saveTimeCommand = new MvxCommand(() => this.OnSaveTime(), () => !this.TimeInProgress));
            }
        }

        public IMvxCommand SaveTimeZoneCommand
        {
            get
            {
                return this.saveTimeZoneCommand ??
                    (this.saveTimeZoneCommand = new MvxCommand(() => this.OnSaveTimeZone(), () => !this.TimeZoneInProgress));
            }
        }

        public CameraSettingsTimeViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.p2pService = cameraService.P2PService;
        }

        public override void OnResume()
        {
            base.OnResume();

            this.InitializeHandlers();

            this.DeviceTimeUpdate();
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
            this.p2pService.SettingsListener.DeviceTimeUpdated +=
                new EventHandler<string>(this.OnDeviceTimeUpdated);
            this.p2pService.SettingsListener.DeviceTimeZoneUpdated +=
                new EventHandler<int>(this.OnDeviceTimeZoneUpdated);
            this.p2pService.SettingsListener.AckResult +=
                new EventHandler<AckResult>(this.OnAckResult);
        }

        private void DeinitializeHandlers()
        {
            // Each new delegate equals the one added earlier because target and method match, so
            // the removal takes effect.
            this.p2pService.SettingsListener.DeviceTimeUpdated -=
                new EventHandler<string>(this.OnDeviceTimeUpdated);
            this.p2pService.SettingsListener.DeviceTimeZoneUpdated -=
                new EventHandler<int>(this.OnDeviceTimeZoneUpdated);
            this.p2pService.SettingsListener.AckResult -=
                new EventHandler<AckResult>(this.OnAckResult);
        }

        /// <summary>
        /// Both flags are raised before sending so the save commands stay disabled until replies
        /// arrive; the time zone flag clears only on DeviceTimeZoneUpdated or a SetTimeZone
        /// Success.
        /// </summary>
        private void DeviceTimeUpdate()
        {
            string id = this.model.CameraId.ToString();

            this.TimeInProgress = this.TimeZoneInProgress = true;

            this.p2pService.GetDeviceTime(id, this.model.Password);
            this.p2pService.GetNpcSettings(id, this.model.Password);
        }

        private void OnAckResult(object sender, AckResult e)
        {
            if (e.Message == MessageType.GetTime)
            {
                // A NetError for the time query resends the time query.
                if (e.Result == ResultType.NetError)
                {
                    this.p2pService.GetDeviceTime(this.model.CameraIdString, this.model.Password);
                }
            }
            else if (e.Message == MessageType.GetNpcSettings)
            {
                if (e.Result == ResultType.NetError)
                {
                    this.p2pService.GetNpcSettings(this.model.CameraIdString, this.model.Password);
                }
            }
            else if (e.Message == MessageType.SetTime)
            {
                if (e.Result == ResultType.NetError)
                {
                    // A failed save is resent with the current time field, which may differ from
                    // the value first sent if the bound Time changed in between.
                    this.OnSaveTime();
                }
                else if (e.Result == ResultType.Success)
                {
                    this.TimeInProgress = false;
                }
            }
            else if (e.Message == MessageType.SetTimeZone)
            {
                if (e.Result == ResultType.NetError)
                {
                    this.OnSaveTimeZone();
                }
                else if (e.Result == ResultType.Success)
                {
                    this.TimeZoneInProgress = false;
                }
            }
        }

        /// <summary>
        /// The device's string replaces the bound value unchanged, and a later save sends that same
        /// string back.
        /// </summary>
        private void OnDeviceTimeUpdated(object sender, string time)
        {
            this.Time = time;
            this.TimeInProgress = false;
        }

        private void OnDeviceTimeZoneUpdated(object sender, int timezone)
        {
            this.TimeZone = timezone;
            this.TimeZoneInProgress = false;
        }

        private void OnSaveTime()
        {
            // The request goes out before the flag is raised, so the command stays enabled until
            // this call returns.
            this.p2pService.SetDeviceTime(this.model.CameraIdString, this.model.Password, this.time);
            this.TimeInProgress = true;
        }

        private void OnSaveTimeZone()
        {
            this.p2pService.SetDeviceTimeZone(this.model.CameraIdString, this.model.Password, this.timeZone);
            this.TimeZoneInProgress = true;
        }
    }
}
