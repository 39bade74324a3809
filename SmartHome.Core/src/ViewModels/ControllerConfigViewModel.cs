/*
 * Runs a Wi-Fi setup flow for a controller device. It scans for access points and finds the one
 * named SSID_1, then joins it. It sends the chosen network's credentials to the controller and
 * finally joins that network. configState drives the flow: SearchDevice and SelectAP accept scan
 * results, ConnectCommand moves to ConnectToDevice, an AccessPointChanged event moves to
 * SendAPInfo and calls SetupController, a successful send moves to ConnectToAP, and the next
 * matching network change closes the view. The wifiManager handlers are attached in OnResume and
 * detached in OnPause.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Common.Helpers;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class ControllerConfigViewModel : BaseViewModel
    {
        /// <summary>
        /// Scan results are matched to this name by exact equality, while network-change events are
        /// matched with Contains.
        /// </summary>
        private const String SSID_1 = "QUADROBASE";
        /// <summary>
        /// Used only to join the controller's own access point; the user's Password goes to the
        /// selected network instead.
        /// </summary>
        private const String CONTROLLER_PASSWORD = "00000000";
        
        private readonly IControllerManager controllerManager;
        private readonly IWifiManager wifiManager;

        private string password;
        private ObservableCollection<AccessPointModel> accessPointList;
        private AccessPointModel selectedAccessPoint;
        /// <summary>
        /// The controller's entry from the last accepted scan, or null if that scan lacked it;
        /// ConnectCommand does nothing while it is null.
        /// </summary>
        private AccessPointModel controllerAccessPoint;
        private bool hasInternetConnection;
        private MvxCommand connectCommand;
        private ICommand itemSelected;
        private ICommand refreshCommand;
        private string passwordError;
        /// <summary>
        /// Set while SetupController runs, so a second call during the awaited send returns at once
        /// instead of sending again.
        /// </summary>
        private bool holdSetup = false;
        /// <summary>
        /// The current step of the flow; it decides which scan results and network-change events
        /// are acted on.
        /// </summary>
        private APConfigState configState;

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
            get { return selectedAccessPoint; }
            set { SetProperty(ref selectedAccessPoint, value); }
        }

        public bool HasInternetConnection
        {
            get { return hasInternetConnection; }
            set { SetProperty(ref hasInternetConnection, value); }
        }

        public ICommand ItemSelectedCommand 
        {
            get => itemSelected ?? (itemSelected = new MvxCommand(() => { return; }));
        }

        public ICommand RefreshCommand 
        {
            get => refreshCommand ?? (refreshCommand = new MvxCommand(OnRefresh));
        }

        public IMvxCommand ConnectCommand
        {
            get => connectCommand ?? (connectCommand = new MvxCommand(() => { OnConnectToAccessPoint(); }));
        }

        public string PasswordError
        {
            get => passwordError; 
            set => SetProperty(ref passwordError, value);
        }

        public ControllerConfigViewModel(IControllerManager controllerManager, IWifiManager wifiManager)
        {
            this.controllerManager = controllerManager ?? throw new ArgumentNullException(nameof(controllerManager));
            this.wifiManager = wifiManager ?? throw new ArgumentNullException(nameof(wifiManager));
        }

        /// <summary>
        /// InProgress stays true after a scan until a scan contains the controller, because
        /// UpdateAccesPointList is what clears it. With no network, both flags go false and no scan
        /// is read.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            InitializeHandlers();

            if (applicationManager.IsNetworkConnected)
            {
                InProgress = HasInternetConnection = true;

                UpdateAccesPointList(wifiManager.GetAccessPoints());
            }
            else
            {
                InProgress = HasInternetConnection = false;
            }
        }

        public override void OnPause()
        {
            base.OnPause();

            DeinitializeHandlers();
        }

        /// <summary>
        /// The list must exist before the first scan arrives, because UpdateAccesPointList calls
        /// Clear on it.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            this.configState = APConfigState.SearchDevice;
            this.AccessPointList = new ObservableCollection<AccessPointModel>();
        }

        /// <summary>
        /// ssid is the controller network name from the change event. The first model carries it
        /// with this device's IP address, and selectedAccessPoint carries the target network with
        /// the typed password. On success the progress dialog stays open until OnAccessPointChanged
        /// sees the target network; on a false result or exception it is closed here. Exceptions
        /// are caught inside because an async void method cannot be awaited by its caller.
        /// </summary>
        public async void SetupController(string ssid)
        {
            if (this.holdSetup)
            {
                return;
            }
            this.holdSetup = true;

            if (selectedAccessPoint != null)
            {
                applicationManager.DialogManager.ShowProgress("Wait please");

                // This writes the typed password into the selected entry, which is the same object
                // held in AccessPointList.
                selectedAccessPoint.Password = password;

                AccessPointModel model = new AccessPointModel()
                {
                    Ssid = ssid,
                    IpAddress = this.wifiManager.GetCurrentIpAddress()
                };

                try
                {
                    if (await controllerManager.SendAccessPointSettingAsync(model, selectedAccessPoint))
                    {
                        // The state is set before Connect, so the change event that Connect raises
                        // is matched against the target network.
                        configState = APConfigState.ConnectToAP;

                        wifiManager.Connect(new AccessPointModel() { Ssid = selectedAccessPoint.Ssid, Password = selectedAccessPoint.Password });

                        applicationManager.ShowNotification("Success");
                    }
                    else
                    {
                        applicationManager.ShowNotification("Some error");
                        applicationManager.DialogManager.CloseDialog();
                    }
                }
                catch (Exception)
                {
                    applicationManager.ShowNotification("Some error");
                    applicationManager.DialogManager.CloseDialog();
                }
            }

            // Reset on every path, including failure and the case with no selected access point.
            this.holdSetup = false;
        }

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

        /// <summary>
        /// Needs a non-empty password (IsValid also sets PasswordError) and a found controller. The
        /// state changes before Connect, so the resulting change event is recognised as the
        /// controller.
        /// </summary>
        private void OnConnectToAccessPoint()
        {
            if (this.IsValid() && this.controllerAccessPoint != null)
            {
                configState = APConfigState.ConnectToDevice;

                wifiManager.Connect(new AccessPointModel() { Ssid = this.controllerAccessPoint.Ssid, Password = CONTROLLER_PASSWORD });
            }
        }
        
        private EventHandler<EventArgs> SetupCompleated;

        private EventHandler<EventArgs> SetupFailed;

        private void OnAccessPointListUpdated(object sender, IEnumerable<AccessPointModel> args)
        {
            UpdateAccesPointList(args);
        }

        /// <summary>
        /// Scans are ignored once the flow is past SelectAP, so the list and controllerAccessPoint
        /// stay fixed while connecting. For example, a scan holding SSID_1 sets SelectAP and clears
        /// InProgress; a later scan without it makes controllerAccessPoint null but leaves the
        /// state at SelectAP.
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

            // The list is replaced with the latest scan, so each refresh shows every access point
            // once.
            this.AccessPointList.Clear();
            foreach (var accessPoint in accessPoints)
            {
                this.AccessPointList.Add(accessPoint);
            }

            // The first exact match wins.
            controllerAccessPoint = this.AccessPointList.FirstOrDefault(ap => ap.Ssid == SSID_1);

            if (controllerAccessPoint != null)
            {
                configState = APConfigState.SelectAP;
                InProgress = false;
            }
        }

        private void OnAccessPointChanged(object sender, string ssid)
        {
            // Contains rather than equality, so a reported name that includes SSID_1 with other
            // characters around it still matches.
            if (configState == APConfigState.ConnectToDevice && ssid.Contains(SSID_1))
            {
                configState = APConfigState.SendAPInfo;

                this.SetupController(ssid);
                
            }
            else if (configState == APConfigState.ConnectToAP && ssid.Contains(this.selectedAccessPoint.Ssid))
            {
                // Reaching the target network ends the flow: the dialog opened in SetupController
                // closes, then the view closes.
                applicationManager.DialogManager.CloseDialog();
                Close(this);
            }
        }

        private bool IsValid()
        {
            bool result = true;

            // Cleared first, so an old message disappears once the password is filled in.
            this.PasswordError = string.Empty;

            if (string.IsNullOrWhiteSpace(this.password))
            {
                this.PasswordError = TextSource.GetText("PasswordEmptyString");
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Unlike OnResume, when offline this shows a notification and leaves InProgress as it was.
        /// </summary>
        private void OnRefresh() 
        {
            if (applicationManager.IsNetworkConnected)
            {
                InProgress = HasInternetConnection = true;

                UpdateAccesPointList(wifiManager.GetAccessPoints());
            }
            else
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                HasInternetConnection = false;
            }
        }
    }
}
