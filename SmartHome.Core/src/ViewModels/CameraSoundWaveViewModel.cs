/*
 * Lets the user pick a Wi-Fi access point, enter its password and move on to the last sound-wave
 * setup step with that choice. The access point list is created when the bundle is read and is
 * filled on resume and on refresh from the Wi-Fi manager. It is also refilled whenever the manager
 * raises its update event while the screen is visible. Connecting checks the password, writes it
 * into the selected access point and passes that object to the next screen.
 */
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SmartHome.Core.ViewModels.Camera;

namespace SmartHome.Core.ViewModels
{
    public class CameraSoundWaveViewModel : BaseViewModel
    {
        #region private Fileds

        private readonly IWifiManager wifiManager;
        private readonly IDataProvider dataProvider;

        private string password;
        /// <summary>
        /// Created once in InitFromBundle and afterwards only cleared and refilled, so bound views
        /// receive collection change events rather than a new list.
        /// </summary>
        private ObservableCollection<AccessPointModel> accessPointList;
        private AccessPointModel selectedAccessPoint;
        /// <summary>
        /// Set false when the network check fails and true when it passes, in both OnResume and
        /// OnRefresh.
        /// </summary>
        private bool hasInternetConnection;
        private string passwordError;

        #endregion

        #region Public Properties

        public string Password
        {
            get => this.password;
            set => SetProperty(ref password, value);
        }

        public ObservableCollection<AccessPointModel> AccessPointList
        {
            get => this.accessPointList;
            set => SetProperty(ref accessPointList, value);
        }

        public AccessPointModel SelectedAccessPoint
        {
            get => this.selectedAccessPoint;
            set => SetProperty(ref selectedAccessPoint, value);
        }

        public bool HasInternetConnection
        {
            get => this.hasInternetConnection;
            set => SetProperty(ref hasInternetConnection, value);
        }

        public string PasswordError
        {
            get => this.passwordError;
            set => SetProperty(ref passwordError, value);
        }

        #endregion

        #region Commands

        private IMvxCommand itemSelected;

        /// <summary>
        /// Runs an empty action when executed.
        /// </summary>
        public IMvxCommand ItemSelectedCommand => itemSelected ??
            (itemSelected = new MvxCommand(() => { }));

        private IMvxCommand connectCommand;

        public IMvxCommand ConnectCommand => connectCommand ??
            (connectCommand = new MvxCommand(() => OnConnect()));

        private IMvxCommand refreshCommand;

        public IMvxCommand RefreshCommand => refreshCommand ??
            (refreshCommand = new MvxCommand(OnRefresh));

        #endregion

        #region Constructor

        public CameraSoundWaveViewModel(
            IWifiManager wifiManager,
            IDataProvider dataProvider)
        {
            this.wifiManager = wifiManager ?? throw new ArgumentNullException(nameof(wifiManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        #endregion

        #region Lifecycle

        public override void OnResume()
        {
            base.OnResume();
            InitializeHandlers();

            // Without a network no scan is made and both flags are cleared, but the update handler
            // stays attached.
            if (!applicationManager.IsNetworkConnected)
            {
                InProgress = HasInternetConnection = false;
                return;
            }

            // InProgress is true only while GetAccessPoints runs and the list is filled
            // synchronously; it is cleared straight after.
            InProgress = HasInternetConnection = true;
            UpdateAccesPointList(this.wifiManager.GetAccessPoints());
            InProgress = false;
        }

        public override void OnPause()
        {
            base.OnPause();
            DeinitializeHandlers();
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            // The list must exist before OnResume, because UpdateAccesPointList clears it without
            // a null check.
            this.AccessPointList = new ObservableCollection<AccessPointModel>();
        }

        #endregion

        #region ViewModel Handlers

        private void InitializeHandlers()
        {
            this.wifiManager.AccessPointListUpdated += OnAccessPointListUpdated;
        }

        private void DeinitializeHandlers()
        {
            this.wifiManager.AccessPointListUpdated -= OnAccessPointListUpdated;
        }

        private void OnAccessPointListUpdated(object sender, IEnumerable<AccessPointModel> args)
        {
            UpdateAccesPointList(args);
        }

        #endregion

        #region PrivateMethods

        private void UpdateAccesPointList(IEnumerable<AccessPointModel> accessPoints)
        {
            // A null result keeps the entries already shown, whereas an empty one clears the list.
            if (accessPoints == null)
                return;

            this.AccessPointList.Clear();

            foreach (var point in accessPoints)
            {
                this.AccessPointList.Add(point);
            }
        }

        private bool IsValid()
        {
            var result = true;

            // Cleared first, so a message from an earlier failed attempt goes away once the
            // password is filled in.
            PasswordError = string.Empty;

            // Whitespace-only text counts as empty; for example, a password of three spaces fails.
            if (string.IsNullOrWhiteSpace(this.password))
            {
                PasswordError = TextSource.GetText("PasswordEmptyString");
                result = false;
            }

            return result;
        }

        #endregion

        #region Commands Methods

        private void OnConnect()
        {
            // IsValid runs first, so the password error appears even when no access point is
            // chosen. With no selection the command returns silently.
            if (!IsValid() || SelectedAccessPoint == null)
                return;

            // Writes into the model held in AccessPointList, so the password stays on that entry
            // until the list is refilled.
            SelectedAccessPoint.Password = this.password;

            this.navigationService.Navigate<CameraSoundWaveLastStepViewModel, AccessPointModel>(SelectedAccessPoint);
        }

        private void OnRefresh()
        {
            // Unlike OnResume, being offline here shows a notification and leaves InProgress
            // untouched.
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                HasInternetConnection = false;
                return;
            }

            InProgress = HasInternetConnection = true;
            UpdateAccesPointList(this.wifiManager.GetAccessPoints());
            InProgress = false;
        }

        #endregion
    }
}
