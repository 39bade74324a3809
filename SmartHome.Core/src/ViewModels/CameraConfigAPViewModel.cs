/*
 * Walks the phone through handing home Wi-Fi settings to a camera over the camera's own hotspot.
 * Each scan is split in two: any SSID containing a camera prefix becomes a candidate target, of
 * which only the first is used, and every other SSID goes into the list of home networks the user
 * can pick. ConnectCommand checks both passwords and joins the camera hotspot. When the phone
 * lands on it, the home SSID, password, device id and camera password go out through
 * cameraService; the phone then rejoins the home network and moves on to the last setup step.
 * configState decides which step each Wi-Fi event belongs to. The handlers are attached only
 * between OnResume and OnPause.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Logging;

using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Models;
using SmartHome.Core.Common.Enums;
using SmartHome.Camera.Abstractions;
using System.Threading.Tasks;

namespace SmartHome.Core.ViewModels
{
    public class CameraConfigAPViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IWifiManager wifiManager;
        private readonly IDataProvider dataProvider;

        private string password;
        private string cameraPassword;

        /// <summary>
        /// Holds only non-camera networks from the latest scan; camera hotspots are filtered out
        /// and kept in targetAccessPoint instead.
        /// </summary>
        private ObservableCollection<AccessPointModel> accessPointList;
        /// <summary>
        /// The home network the user picked; SetupCameraAP overwrites its Password and IpAddress
        /// before sending.
        /// </summary>
        private AccessPointModel selectedAccessPoint;
        /// <summary>
        /// First camera hotspot found in the last accepted scan; its SSID supplies both the hotspot
        /// password and the device id.
        /// </summary>
        private AccessPointModel targetAccessPoint;

        private bool hasInternetConnection;
        /// <summary>
        /// Counts every AccessPointChanged event since OnConnectToAccessPoint last reset it; in
        /// ConnectToDevice the sixth non-camera event stops the reconnect attempts.
        /// </summary>
        int connectionErrorCount = 0;
        /// <summary>
        /// Counts send attempts in SendAPSettingsAsync; SetupCameraAP resets it to 0, and attempts
        /// continue while the incremented value is at most 3, giving four attempts in all.
        /// </summary>
        int errorCount = 0;

        string passwordError;
        string cameraPasswordError;

        /// <summary>
        /// Matched with Contains, so the prefix can sit anywhere in the SSID; GetCameraPassword
        /// uses which prefix matched to choose the hotspot password.
        /// </summary>
        const string SSID1 = "GW_AP_";
        const string SSID2 = "GW_IPC_";

        /// <summary>
        /// Built only after the camera accepts the settings; the ConnectToAP branch navigates on
        /// only when it is set.
        /// </summary>
        CameraModel camera;
        /// <summary>
        /// Guards against a second send starting while one is still awaiting, for example from a
        /// repeated Wi-Fi event or OnResume.
        /// </summary>
        bool holdSetup;
        /// <summary>
        /// Starts as SearchDevice in InitFromBundle and moves through ConnectToDevice, SendAPInfo,
        /// ConnectToAP and ConnectedToAp as the connection events arrive.
        /// </summary>
        APConfigState configState;

        private IMvxCommand connectCommand;
        private IMvxCommand itemSelected;
        private IMvxCommand refreshCommand;

        #region Properties
        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
        }
        public string CameraPassword
        {
            get => cameraPassword;
            set => SetProperty(ref cameraPassword, value);
        }

        public ObservableCollection<AccessPointModel> AccessPointList
        {
            get => accessPointList;
            set => SetProperty(ref accessPointList, value);
        }

        public AccessPointModel SelectedAccessPoint
        {
            get => selectedAccessPoint;
            set => SetProperty(ref selectedAccessPoint, value);
        }

        public Boolean HasInternetConnection
        {
            get => hasInternetConnection;
            set => SetProperty(ref hasInternetConnection, value);
        }

        public String PasswordError
        {
            get => passwordError;
            set => SetProperty(ref passwordError, value);
        }

        public String CameraPasswordError
        {
            get => cameraPasswordError;
            set => SetProperty(ref cameraPasswordError, value);
        }

        public IMvxCommand ItemSelectedCommand
        {
            get => itemSelected ?? (itemSelected = new MvxCommand(() => { }));
        }
        public IMvxCommand RefreshCommand
        {
            get => refreshCommand ?? (refreshCommand = new MvxCommand(OnRefresh));
        }

        public IMvxCommand ConnectCommand
        {
            // Wraps the call in a lambda so the command runs the void handler directly.
            get => connectCommand ?? (connectCommand = new MvxCommand(() => OnConnectToAccessPoint()));
        }
        #endregion

        public CameraConfigAPViewModel(ICameraService cameraService, IWifiManager wifiManager, IDataProvider dataProvider)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.wifiManager = wifiManager ?? throw new ArgumentNullException(nameof(wifiManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        /// <summary>
        /// Handlers are attached before any connect is issued, so the AccessPointChanged event
        /// raised by that connect reaches this model.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            PrintStatus($"[OnResume] this.configState: {configState}");
            InitializeHandlers();

            // With no network, the spinner is cleared and nothing is scanned or resumed.
            if (!applicationManager.IsNetworkConnected)
            {
                InProgress = HasInternetConnection = false;
                return;
            }

            // When the page was paused mid-connection, the connect step runs again; it
            // re-validates, then either sends at once or joins the camera hotspot again.
            if (configState == APConfigState.ConnectToDevice || configState == APConfigState.SendAPInfo)
            {
                OnConnectToAccessPoint();
            }
            else
            {
                InProgress = HasInternetConnection = true;
                // Reads the Wi-Fi manager's current list right away instead of waiting for the
                // next AccessPointListUpdated event.
                UpdateAccesPointList(wifiManager.GetAccessPoints());
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            PrintStatus("[OnPause]");
            // Once unsubscribed, Wi-Fi events raised while paused do not reach this model;
            // OnResume makes up for them by re-reading state.
            DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // UpdateAccesPointList calls Clear on this list, so it has to exist before the first
            // scan is applied.
            configState = APConfigState.SearchDevice;
            AccessPointList = new ObservableCollection<AccessPointModel>();
        }

        /// <summary>
        /// Copies the entered home password and the phone's current IP address into the selected
        /// network model, then awaits the send. SendAPSettingsAsync handles its own failures, so
        /// holdSetup is always released afterwards.
        /// </summary>
        async void SetupCameraAP(string ssid)
        {
            if (holdSetup)
            {
                return;
            }
            PrintStatus("SetupCameraAP");
            holdSetup = true;
            if (selectedAccessPoint != null)
            {
                selectedAccessPoint.Password = password;
                var ipAddress = wifiManager.GetCurrentIpAddress();
                selectedAccessPoint.IpAddress = ipAddress;
                errorCount = 0;
                await SendAPSettingsAsync(selectedAccessPoint);
            }

            holdSetup = false;
        }

        public override void OnBackPressed(BackHandler backHandler)
        {
            // In any connecting state, back is swallowed, so the user cannot leave while the phone
            // is off the home network.
            if (configState == APConfigState.SearchDevice || configState == APConfigState.SelectAP)
            {
                base.OnBackPressed(backHandler);
            }
        }

        private void InitializeHandlers()
        {
            // OnResume and OnPause pair these calls; attaching twice without detaching would run
            // each handler twice per event.
            wifiManager.AccessPointListUpdated += OnAccessPointListUpdated;
            wifiManager.AccessPointChanged += OnAccessPointChanged;
        }

        private void DeinitializeHandlers()
        {
            wifiManager.AccessPointListUpdated -= OnAccessPointListUpdated;
            wifiManager.AccessPointChanged -= OnAccessPointChanged;
        }

        /// <summary>
        /// Starts only once a camera hotspot is found and a home network is selected. When the
        /// phone is already on the camera hotspot the settings are sent at once. Otherwise it
        /// connects first and OnAccessPointChanged continues.
        /// </summary>
        private void OnConnectToAccessPoint()
        {
            // IsValid is evaluated first and not short-circuited, so both password error texts
            // update even when no hotspot or network is selected yet.
            if (IsValid() && targetAccessPoint != null && selectedAccessPoint != null)
            {
                // The progress dialog stays open across the Wi-Fi switches; the success and
                // give-up paths close it.
                applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
                connectionErrorCount = 0;
                if (targetAccessPoint.Ssid == wifiManager.GetConnectedSSID())
                {
                    SetupCameraAP(targetAccessPoint.Ssid);
                }
                else
                {
                    // The state is set before Connect so that the resulting AccessPointChanged
                    // event is handled as arrival at the camera hotspot.
                    configState = APConfigState.ConnectToDevice;
                    wifiManager.Connect(new AccessPointModel { Ssid = targetAccessPoint.Ssid, Password = GetCameraPassword(targetAccessPoint.Ssid) });
                }
            }
        }

        private void OnAccessPointListUpdated(object sender, IEnumerable<AccessPointModel> args)
        {
            UpdateAccesPointList(args);
        }

        /// <summary>
        /// Ignores null input and any scan arriving after connecting has begun, so the target and
        /// the list stay fixed during setup.
        /// </summary>
        private void UpdateAccesPointList(IEnumerable<AccessPointModel> accessPoints)
        {
            if (accessPoints == null)
            {
                return;
            }

            if (configState != APConfigState.SearchDevice && configState != APConfigState.SelectAP)
            {
                return;
            }

            AccessPointList.Clear();

            // Example: a scan of Home, GW_IPC_1024 and Office leaves Home and Office in the list
            // and makes GW_IPC_1024 the target.
            var cameraAps = accessPoints.Where((AccessPointModel ap) => ap.Ssid.Contains(SSID1) || ap.Ssid.Contains(SSID2));

            // Except compares by SSID through AccepointComparer and yields distinct items, so two
            // scan entries with the same name appear once.
            foreach (var ap in accessPoints.Except(cameraAps, new AccepointComparer()))
            {
                AccessPointList.Add(ap);
            }

            // When no camera hotspot is present, the state stays SearchDevice and InProgress keeps
            // its current value.
            targetAccessPoint = cameraAps.FirstOrDefault();
            if (targetAccessPoint != null)
            {
                configState = APConfigState.SelectAP;
                InProgress = false;
            }
        }

        async void OnAccessPointChanged(object sender, string ssid)
        {
            PrintStatus("[OnAccessPointChanged] OnAccessPointChanged: "+ssid);
            // Counted before the state check, so events in every state advance the counter.
            connectionErrorCount++;
            PrintStatus($"[OnAccessPointChanged] ConfigState: {configState}");
            if (configState == APConfigState.ConnectToDevice)
            {
                PrintStatus("[OnAccessPointChanged] Neen connect to AP...");
                // Any camera-prefixed SSID counts as arrival, not only the chosen target's.
                if (ssid.Contains(SSID1) || ssid.Contains(SSID2))
                {
                    PrintStatus("[OnAccessPointChanged] Try SetupCamera");
                    configState = APConfigState.SendAPInfo;
                    SetupCameraAP(ssid);
                }
                else if (connectionErrorCount <= 5)
                {
                    PrintStatus("[OnAccessPointChanged] Reconnect");
                    wifiManager.Connect(new AccessPointModel { Ssid = targetAccessPoint.Ssid, Password = GetCameraPassword(targetAccessPoint.Ssid) });
                }
                else
                {
                    PrintStatus("[OnAccessPointChanged] Can't connect to AP");
                    applicationManager.ShowNotification("Can't connect to AP");
                    applicationManager.DialogManager.CloseDialog();
                }
            }
            else if (configState == APConfigState.ConnectToAP)
            {
                // Contains is used, so an SSID that only includes the selected name also counts as
                // back on the home network.
                if (ssid.Contains(selectedAccessPoint.Ssid))
                {
                    configState = APConfigState.ConnectedToAp;
                    applicationManager.DialogManager.CloseDialog();
                    if (camera != null)
                    {
                        // This page closes before the next one opens and receives the camera built
                        // from the accepted settings.
                        Close(this);
                        await navigationService.Navigate<CameraConfigAPLastStepViewModel, CameraModel>(camera);
                    }
                }
            }
            else if (configState == APConfigState.SendAPInfo)
            {
                // If the phone drops off the camera hotspot while the settings are in flight, it
                // rejoins the target.
                if (!ssid.Contains(SSID1) && !ssid.Contains(SSID2))
                {
                    PrintStatus("[OnAccessPointChanged] Reconnect");
                    wifiManager.Connect(new AccessPointModel { Ssid = targetAccessPoint.Ssid, Password = GetCameraPassword(targetAccessPoint.Ssid) });
                }
            }
        }

        /// <summary>
        /// SSID1 is checked first, so an SSID containing both prefixes gets the empty password;
        /// SSID2 hotspots get the fixed key, and anything else gets an empty one.
        /// </summary>
        private string GetCameraPassword(string ssid)
        {
            if (ssid.Contains(SSID1))
            {
                return string.Empty;
            }
            else if (ssid.Contains(SSID2))
            {
                return "12345678";
            }
            return string.Empty;
        }

        private Boolean IsValid()
        {
            var isValid = true;

            // Both errors are cleared first, then each empty field sets its own message, so both
            // can show at once; whitespace-only input counts as empty.
            PasswordError = string.Empty;
            CameraPasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(password))
            {
                PasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }

            if (string.IsNullOrWhiteSpace(cameraPassword))
            {
                CameraPasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }

            return isValid;
        }

        private void OnRefresh()
        {
            // Unlike OnResume, a refresh while offline tells the user why nothing happened.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                HasInternetConnection = false;
                return;
            }

            InProgress = HasInternetConnection = true;
            UpdateAccesPointList(wifiManager.GetAccessPoints());
        }

        /// <summary>
        /// Each call increments errorCount, and a false reply or an exception retries recursively
        /// after 500 ms. The device id is the last underscore-separated piece of the target SSID,
        /// for example GW_IPC_1024 gives 1024, and int.Parse turns it into CameraId. A non-numeric
        /// suffix makes int.Parse throw, which lands in the catch below.
        /// </summary>
        async Task SendAPSettingsAsync(AccessPointModel accessPoint)
        {
            errorCount++;
            try
            {
                PrintStatus("[SendAPSettingsAsync] Send AP info to camera. ssid:" + selectedAccessPoint.Ssid + ", Ip:" + selectedAccessPoint.IpAddress);
                var ids = targetAccessPoint.Ssid.Split('_');
                var deviceId = ids[ids.Length-1];
                if (await cameraService.SendApInfoAsync(selectedAccessPoint.Ssid, selectedAccessPoint.Password, deviceId, cameraPassword))
                {
                    // The state moves to ConnectToAP before Connect, so the event for rejoining
                    // the home network is recognised.
                    configState = APConfigState.ConnectToAP;
                    PrintStatus("[SendAPSettingsAsync] AP info send success");

                    camera = new CameraModel { CameraId = int.Parse(deviceId), Password = cameraPassword, Name = deviceId };

                    wifiManager.Connect(new AccessPointModel { Ssid = selectedAccessPoint.Ssid, Password = password });
                }
                else
                {
                    if (errorCount <= 3)
                    {
                        await Task.Delay(500);
                        PrintStatus("[SendAPSettingsAsync] Resend AP info");
                        await SendAPSettingsAsync(accessPoint);
                    }
                    else
                    {
                        PrintStatus("[SendAPSettingsAsync] AP info send Failed");
                        // The fourth failed attempt ends setup and closes the progress dialog.
                        applicationManager.ShowNotification("Some error");
                        applicationManager.DialogManager.CloseDialog();
                    }
                }
            }
            catch(Exception ex)
            {
                // Exceptions share the same counter as false replies, so a mix of both still stops
                // after four attempts.
                if (errorCount <= 3)
                {
                    await Task.Delay(500);
                    PrintStatus("[SendAPSettingsAsync] Resend AP info");
                    await SendAPSettingsAsync(accessPoint);
                }
                else
                {
                    PrintStatus("[SendAPSettingsAsync] Send error...");
                    PrintStatus("[SendAPSettingsAsync]Error message: "+ex.Message);
                    PrintStatus("[SendAPSettingsAsync]Error trace: " + ex.StackTrace);
                    applicationManager.ShowNotification("Network error");
                    applicationManager.DialogManager.CloseDialog();
                }
            }
        }

        private void PrintStatus(string status)
        {
            logger.Trace("[CameraConfigAPViewModel]"+status);
        }

        /// <summary>
        /// Treats two access points as equal when their SSIDs match exactly; the hash code is taken
        /// from the SSID so it agrees with Equals.
        /// </summary>
        class AccepointComparer : IEqualityComparer<AccessPointModel>
        {
            public bool Equals(AccessPointModel x, AccessPointModel y)
            {
                return x.Ssid.Equals(y.Ssid);
            }

            public int GetHashCode(AccessPointModel obj)
            {
                return obj.Ssid.GetHashCode();
            }
        }
    }
}
