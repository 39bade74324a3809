/*
 * Lists the Wi-Fi networks a camera can see. OnResume subscribes to the settings listener, sets
 * the base InProgress flag, hides the list and requests the camera's settings. The net-type reply
 * clears InProgress and asks for the Wi-Fi list only when the camera is on Wi-Fi. The list reply
 * refills WifiList and shows it. Network-error acks resend the request that failed.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using SmartHome.Core.Models;
using System;
using System.Collections.ObjectModel;

namespace SmartHome.Core.ViewModels
{
    public class CameraSettingsNetworksViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;
        private CameraModel camera;
        private ObservableCollection<WifiInfo> wifiList;
        private bool isAvailableWifi;

        public ObservableCollection<WifiInfo> WifiList
        {
            get { return wifiList; }
            set { SetProperty(ref wifiList, value); }
        }

        public IMvxCommand<WifiInfo> SelectWifiCommand
        {
            // Each read builds a new command instance, with no CanExecute condition.
            get { return new MvxCommand<WifiInfo>(wifi => OnSetWifi(wifi)); }
        }

        public bool IsAvailableWifi
        {
            get { return isAvailableWifi; }
            set { SetProperty(ref isAvailableWifi, value); }
        }

        public CameraSettingsNetworksViewModel(ICameraService cameraService)
        {
            if (cameraService == null)
            {
                throw new ArgumentNullException("cameraService");
            }

            this.cameraService = cameraService;
            this.p2pService = this.cameraService.P2PService;
            // The collection is created once and then updated in place by OnWifiListUpdated, so a
            // binding to it keeps seeing changes without a WifiList property change.
            wifiList = new ObservableCollection<WifiInfo>();
        }

        public override void OnResume()
        {
            base.OnResume();

            this.InitializeHandlers();
            InProgress = true;
            IsAvailableWifi = false;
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
            // Assigned to the field directly, with no change notification. OnResume and the
            // handlers need it set before they run.
            camera = parameters.Read<CameraModel>();
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult += OnAckResult;
            this.p2pService.SettingsListener.NetTypeUpdated += OnNetTypeUpdated;
            this.p2pService.SettingsListener.WifiListUpdated += OnWifiListUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -= OnAckResult;
            this.p2pService.SettingsListener.NetTypeUpdated -= OnNetTypeUpdated;
            this.p2pService.SettingsListener.WifiListUpdated -= OnWifiListUpdated;
        }

        private void OnAckResult(object sender, AckResult ackResult)
        {
            // Only NetError acks are handled; every other result is ignored.
            if (ackResult.Result == ResultType.NetError)
            {
                switch (ackResult.Message)
                {
                    case MessageType.GetNpcSettings:
                        this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
                        break;
                    case MessageType.SetWifi:
                        // After a SetWifi ack the list is hidden and requested again.
                        IsAvailableWifi = false;
                        this.p2pService.GetWifiList(this.camera.CameraIdString, this.camera.Password);
                        break;
                    default:break;
                }
            }
        }

        private void OnNetTypeUpdated(object sender, NetType netType)
        {
            InProgress = false;
            // For any other net type, no list is requested and IsAvailableWifi stays false from
            // OnResume.
            if (netType == NetType.Wifi)
            {
                this.p2pService.GetWifiList(this.camera.CameraIdString, this.camera.Password);
            }
        }

        private void OnWifiListUpdated(object sender, WifiListInfo wifiInfo)
        {
            // The list is cleared before the networks are added, so repeated list replies replace
            // the existing entries.
            IsAvailableWifi = true;
            this.WifiList.Clear();

            // Each Add raises its own collection-change event, so a list of five networks gives
            // one reset-style Clear followed by five add notifications.
            foreach (var wifi in wifiInfo.Wifies)
            {
                this.WifiList.Add(wifi);
            }
        }

        private void OnSetWifi(WifiInfo wifi)
        {
        }
    }
}
