/*
 * Walks the user through moving a controller onto a home Wi-Fi network. It scans access points and
 * separates the controller's own access point by an SSID marker. It then connects the phone to
 * that access point, sends the chosen home network and password to the controller, reconnects the
 * phone to the home network and opens the controllers list. configState advances SearchDevice →
 * SelectAP → ConnectToDevice → SendAPInfo → ConnectToAP and decides what each Wi-Fi callback does.
 * Wi-Fi events are subscribed only between OnResume and OnPause, so steps driven by connection
 * changes advance only while the screen is active.
 */
#region

using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

#endregion

namespace SmartHome.Core.ViewModels.Controllers
{
    public class ControllerConfigViewModel : BaseViewModel
    {
        /// <summary>
        /// Substring that marks an access point as a controller; used both to split the scan list
        /// and to recognise the controller's network in connection events.
        /// </summary>
        private const string SSID_1 = "QUADROBASE";
        /// <summary>
        /// Password the phone uses to join the controller's own access point, on the first connect
        /// and on each reconnect.
        /// </summary>
        private const string CONTROLLER_PASSWORD = "00000000";
        /// <summary>
        /// Address the controller is reached at while the phone is on its access point; the
        /// environment variable overrides the built-in default and is read once, because the field
        /// is static.
        /// </summary>
        private static readonly string CONTORLLER_AP_IP = Environment.GetEnvironmentVariable("SMARTHOME_CONTROLLER_AP_ADDRESS") ?? "192.168.4.1";

        private readonly IControllerManager controllerManager;
        private readonly IWifiManager wifiManager;

        /// <summary>
        /// Counts access-point change events since the last OnConnectToAccessPoint; it caps
        /// reconnect attempts to the controller.
        /// </summary>
        private int connectionErrorCount;
        /// <summary>
        /// Counts send attempts in SendAPSettingsAsync since SetupController reset it; it caps
        /// retries.
        /// </summary>
        private int errorCount;
        private string password;
        private ObservableCollection<AccessPointModel> accessPointList;
        private AccessPointModel selectedAccessPoint;
        /// <summary>
        /// First scanned access point whose SSID holds the marker; it is null until a scan finds
        /// one, and OnConnectToAccessPoint does nothing while it is null.
        /// </summary>
        private AccessPointModel controllerAccessPoint;
        private bool hasInternetConnection;

        private MvxCommand connectCommand;
        private ICommand itemSelected;
        private ICommand refreshCommand;

        private string passwordError;
        /// <summary>
        /// Re-entrancy guard: a second SetupController call made while a send is in flight returns
        /// at once.
        /// </summary>
        private bool holdSetup;
        /// <summary>
        /// Set to SearchDevice in InitFromBundle; scan results are applied, and the back button
        /// works, only while it is SearchDevice or SelectAP.
        /// </summary>
        private APConfigState configState;
        private EventHandler<EventArgs> SetupCompleated;
        private EventHandler<EventArgs> SetupFailed;
        #region

        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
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

        public bool HasInternetConnection
        {
            get => hasInternetConnection;
            set => SetProperty(ref hasInternetConnection, value);
        }

        #endregion

        #region

        public ICommand ItemSelectedCommand =>
            itemSelected = itemSelected ?? new MvxCommand(() =>
            {
            });

        public ICommand RefreshCommand =>
            refreshCommand = refreshCommand ?? new MvxCommand(OnRefresh);

        public IMvxCommand ConnectCommand =>
            connectCommand = connectCommand ?? new MvxCommand(() =>
            {
                OnConnectToAccessPoint();
                    
            });

        public string PasswordError
        {
            get => passwordError;
            set => SetProperty(ref passwordError, value);
        }

        #endregion

        public ControllerConfigViewModel(IControllerManager controllerManager, IWifiManager wifiManager)
        {
            this.controllerManager = controllerManager ?? throw new ArgumentNullException(nameof(controllerManager));
            this.wifiManager = wifiManager ?? throw new ArgumentNullException(nameof(wifiManager));
        }

        #region

        public override void OnResume()
        {
            base.OnResume();
            // Paired with DeinitializeHandlers in OnPause, so each resume adds the handlers once.
            InitializeHandlers();

            PrintStatus($"[OnResume] this.configState: {configState}");

            // Without a network connection the spinner stops and the screen is flagged offline; no
            // scan is done.
            if (!applicationManager.IsNetworkConnected)
            {
                InProgress = HasInternetConnection = false;
            }
            else if (configState == APConfigState.ConnectedToDevice ||
                configState == APConfigState.SendAPInfo)
            {
                // Resumed while joining or configuring the controller: the connect step restarts,
                // sending at once if the phone is already on the controller network and
                // reconnecting otherwise.
                OnConnectToAccessPoint();
            }
            else
            {
                InProgress = HasInternetConnection = true;
                // The synchronous scan result takes the same path as the AccessPointListUpdated
                // event; InProgress stays true until a controller access point turns up.
                UpdateAccesPointList(wifiManager.GetAccessPoints());
            }

        }

        public override void OnPause()
        {
            base.OnPause();
            PrintStatus("[OnPause]");

            DeinitializeHandlers();
        }

        #endregion

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // Each fresh navigation restarts at SearchDevice with an empty list;
            // UpdateAccesPointList clears this collection, so it must exist before any scan.
            configState = APConfigState.SearchDevice;
            AccessPointList = new ObservableCollection<AccessPointModel>();
        }

        /// <summary>
        /// Called directly when the phone is already on the controller network, or from
        /// OnAccessPointChanged once it joins; ssid is the controller network name. Being async
        /// void, its callers do not wait for the send.
        /// </summary>
        public async void SetupController(string ssid)
        {
            if (holdSetup) return;

            PrintStatus("SetupController");
            holdSetup = true;

            if (SelectedAccessPoint != null)
            {
                // Copies the entered password into the chosen home network, so that it is sent to
                // the controller and reused when reconnecting.
                SelectedAccessPoint.Password = password;

                // Target for the send is the controller's SSID at its fixed address;
                // SelectedAccessPoint carries the home network credentials.
                var ap = new AccessPointModel() { Ssid = ssid, IpAddress = CONTORLLER_AP_IP };
                // Resetting here gives each setup up to four send attempts; the trace is in
                // SendAPSettingsAsync.
                errorCount = 0;

                await SendAPSettingsAsync(ap);
            }
            // Cleared only after the send and any retries finish, so a later call can start a new
            // setup.
            holdSetup = false;

        }

        #region

        /// <summary>
        /// In every later state the back press is swallowed, which keeps the user on this screen
        /// while the phone is off the home network.
        /// </summary>
        public override void OnBackPressed(BackHandler backHandler)
        {
            if (configState == APConfigState.SearchDevice ||
                configState == APConfigState.SelectAP)
            {
                base.OnBackPressed(backHandler);
            }
        }

        #endregion

        #region

        private void InitializeHandlers()
        {
            wifiManager.AccessPointListUpdated += OnAccessPointListUpdated;
            wifiManager.AccessPointChanged += OnAccessPointChanged;
        }

        private void DeinitializeHandlers()
        {
            wifiManager.AccessPointListUpdated -= OnAccessPointListUpdated;
            wifiManager.AccessPointChanged -= OnAccessPointChanged;
        }

        #endregion

        #region

        private void OnConnectToAccessPoint()
        {
            // Needs a non-blank password and a detected controller; otherwise only PasswordError
            // is updated.
            if (IsValid() && controllerAccessPoint != null)
            {
                applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));

                // Starts a fresh reconnect budget for OnAccessPointChanged.
                connectionErrorCount = 0;

                // If the phone is already on the controller network, no connection event will
                // follow, so setup starts straight away.
                if (controllerAccessPoint.Ssid == wifiManager.GetConnectedSSID())
                {
                    SetupController(controllerAccessPoint.Ssid);
                }
                else
                {
                    PrintStatus($"[OnConnectToAccessPoint]Start connect to Controller: {controllerAccessPoint.Ssid}");
                    // Set before Connect, so the resulting AccessPointChanged event is handled as
                    // the controller-join step.
                    this.configState = APConfigState.ConnectToDevice;
                    wifiManager.Connect(new AccessPointModel() { Ssid = controllerAccessPoint.Ssid, Password = CONTROLLER_PASSWORD });
                }
            }
        }

        #endregion

        #region

        private void OnAccessPointListUpdated(object sender, IEnumerable<AccessPointModel> args)
        {
            UpdateAccesPointList(args);
        }

        private void UpdateAccesPointList(IEnumerable<AccessPointModel> accessPoints)
        {
            if (accessPoints == null) return;

            // Once connecting has begun, later scans are ignored, so the list and
            // controllerAccessPoint stay fixed during setup.
            if (configState != APConfigState.SearchDevice &&
                configState != APConfigState.SelectAP) return;

            AccessPointList.Clear();

            // Example: a scan of Home, Home and one controller SSID yields a list with a single
            // Home entry, because Except drops duplicates by SSID through the comparer. The
            // controller becomes controllerAccessPoint.
            var list = accessPoints.Where(ap => ap.Ssid.Contains(SSID_1));
            var otherAccessPoints = accessPoints.Except(list, new AccepointComparer());

            foreach (var ap in otherAccessPoints)
            {
                AccessPointList.Add(ap);
            }

            // Only the first controller found is used, and every controller SSID is left out of
            // the visible list.
            controllerAccessPoint = list.FirstOrDefault();

            if (controllerAccessPoint != null)
            {
                // Finding a controller stops the spinner and lets the user pick a home network;
                // without one, InProgress stays true.
                configState = APConfigState.SelectAP;
                InProgress = false;
            }
        }

        /// <summary>
        /// Compares access points by SSID only, so Except treats networks with the same name as one
        /// entry and removes any entry whose SSID matches a controller.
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

        #endregion

        /// <summary>
        /// Handles each connection change reported by the Wi-Fi manager, acting according to
        /// configState; the counter rises on every event, in any state.
        /// </summary>
        private async void OnAccessPointChanged(object sender, string ssid)
        {
            PrintStatus($"[OnAccessPointChanged] OnAccessPointChanged: {ssid}");

            connectionErrorCount++;

            if (configState == APConfigState.ConnectToDevice)
            {
                PrintStatus("[OnAccessPointChanged] Neen connect to AP...");
                // The phone joined a network whose name holds the controller marker, so the state
                // moves to SendAPInfo and the send starts.
                if (ssid.Contains(SSID_1))
                {
                    PrintStatus("[OnAccessPointChanged] Try SetupController");
                    this.configState = APConfigState.SendAPInfo;
                    SetupController(ssid);
                }
                else
                {
                    // Example: after OnConnectToAccessPoint resets the count, events 1 to 5 on
                    // another network each retry Connect; the sixth gives up, shows a notice and
                    // closes the progress dialog.
                    if (connectionErrorCount <= 5)
                    {
                        PrintStatus("[OnAccessPointChanged] Reconnect");
                        wifiManager.Connect(new AccessPointModel() { Ssid = controllerAccessPoint.Ssid, Password = CONTROLLER_PASSWORD });
                    }
                    else
                    {
                        PrintStatus("[OnAccessPointChanged] Can't connect to AP");
                        applicationManager.ShowNotification("Can't connect to AP");
                        applicationManager.DialogManager.CloseDialog();
                    }
                }
            }
            else if (configState == APConfigState.ConnectToAP)
            {
                PrintStatus("[OnAccessPointChanged] configState is APConfigState.ConnectToAP");
                // The phone is back on the chosen home network after a successful send.
                if (ssid.Contains(SelectedAccessPoint.Ssid))
                {
                    // A short pause comes before the dialog closes, this screen closes and the
                    // controllers list opens.
                    await Task.Delay(500);

                    PrintStatus("[OnAccessPointChanged] back to ControllersViewModel");
                    applicationManager.DialogManager.CloseDialog();
                    Close(this);
                    await navigationService.Navigate<ControllersViewModel>();
                    
                }
            }

        }

        #region

        /// <summary>
        /// Clears any earlier error first, so a valid password removes a stale message.
        /// </summary>
        private bool IsValid()
        {
            var isValid = true;

            // reset errors
            PasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(password))
            {
                PasswordError = TextSource.GetText("PasswordEmptyString");
                isValid = false;
            }

            return isValid;
        }

        #endregion

        #region

        /// <summary>
        /// Does the same as the resume scan, but without a network it also shows a notice and
        /// leaves InProgress unchanged.
        /// </summary>
        private void OnRefresh()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                HasInternetConnection = false;
            }
            else
            {
                InProgress = HasInternetConnection = true;
                UpdateAccesPointList(wifiManager.GetAccessPoints());
            }
        }

        #endregion

        #region

        /// <summary>
        /// Prefixes the class name to each trace line, so the setup steps can be followed in the
        /// log.
        /// </summary>
        private void PrintStatus(string status)
        {
            logger.Trace("[ControllerConfigViewModel]" + status);
        }

        #endregion

        private void OnChangeAP()
        {
                OnConnectToAccessPoint();
        }

        /// <summary>
        /// Sends the home network settings to the controller and retries on exceptions; accessPoint
        /// is the controller target and SelectedAccessPoint is the home network.
        /// </summary>
        private async Task SendAPSettingsAsync(AccessPointModel accessPoint)
        {
            errorCount++;

            try
            {
                PrintStatus($"[SendAPSettingsAsync]Send AP info to controller. ssid:{accessPoint.Ssid}, Ip:{accessPoint.IpAddress}");
                // A false result is final: there is no retry, only a notice and the progress
                // dialog closing.
                if (await controllerManager.SendAccessPointSettingAsync(accessPoint, SelectedAccessPoint))
                {
                    PrintStatus("[SendAPSettingsAsync]AP info send success");
                    // Set before Connect, so the connection event for the home network finishes
                    // the flow.
                    this.configState = APConfigState.ConnectToAP;
                    PrintStatus($"[SendAPSettingsAsync]Connect to prev AP: {SelectedAccessPoint.Ssid}");
                    applicationManager.ShowNotification("Success");

                    wifiManager.Connect(new AccessPointModel() { Ssid = SelectedAccessPoint.Ssid, Password = SelectedAccessPoint.Password });
                }
                else
                {
                    PrintStatus("[SendAPSettingsAsync]AP info send Failed");
                    applicationManager.ShowNotification("Can't send AP info");
                    applicationManager.DialogManager.CloseDialog();
                }
            }
            catch (Exception e)
            {
                PrintStatus("[SendAPSettingsAsync]Send error...");
                // Retries only after exceptions, and only while the target is not the home network
                // itself. Example: the first three failures leave errorCount at 1, 2 and 3, each
                // followed by a 500 ms wait and a retry; the fourth (errorCount 4) gives up.
                if (errorCount <= 3 && accessPoint.Ssid != SelectedAccessPoint.Ssid)
                {
                    await Task.Delay(500);
                    PrintStatus("[SendAPSettingsAsync]Resend AP info");
                    await SendAPSettingsAsync(accessPoint);
                }
                else
                {
                    PrintStatus($"[SendAPSettingsAsync]Error message: {e.Message}");
                    PrintStatus($"[SendAPSettingsAsync]Error trace: {e.StackTrace}");
                    applicationManager.ShowNotification("Network error");
                    applicationManager.DialogManager.CloseDialog();
                }
            }
        }
    }
}
