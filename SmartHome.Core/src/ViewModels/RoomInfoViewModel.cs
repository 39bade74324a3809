/*
 * Lists the devices of one room. InitFromBundle takes the RoomModel from navigation and creates an
 * empty device collection, and every OnResume reloads that collection from ITlsManager through
 * ReloadAsyncCommand. IsRefreshing brackets each reload, so IsEmpty reports an empty room only
 * once loading has finished. Tapping a device opens its details.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class RoomInfoViewModel : BaseViewModel
    {
        #region Variables
        private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        private RoomModel model;
        private MvxObservableCollection<DeviceModel> devices;

        private bool isRefreshing;
        #endregion

        #region Properties
        public RoomModel Model { get => model; set => this.SetProperty(ref this.model, value); }
        public MvxObservableCollection<DeviceModel> Devices { get => devices; set => this.SetProperty(ref this.devices, value); }

		/// <summary>
		/// IsEmpty depends on this flag, so its change is raised here as well.
		/// </summary>
		public bool IsRefreshing { get => isRefreshing; set { this.SetProperty(ref this.isRefreshing, value); RaisePropertyChanged(nameof(IsEmpty)); } }
        /// <summary>
        /// Assumes devices is already set, which InitFromBundle does before any reload.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && devices.Count == 0;

		public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
			IsRefreshing = true;
			await ReloadData();
			IsRefreshing = false;
        });

        public IMvxCommand DeviceClickCommand => new MvxCommand<DeviceModel>(OnDeviceClicked);
		#endregion

		public RoomInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider) 
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

			Model = parameters.Read<RoomModel>();
			Devices = new MvxObservableCollection<DeviceModel>();
        }

		public override async void OnResume()
		{
			base.OnResume();

            // Runs on every resume, so returning from a device screen refreshes the list.
            await ReloadAsyncCommand.ExecuteAsync();
		}

        public virtual async Task ReloadData()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
                return;
            }

			// Cleared before the request, so a failed request leaves the room empty, while having
			// no network keeps the old list.
			devices.Clear();
			
            var devicesArray = await tlsManager.GetDevicesByRoomAsync(model);
            if (devicesArray == null)
            {
                applicationManager.ShowNotification(TextSource.GetText("CanNotGetDevicesString"));
                return;
            }

			// Added to the existing collection rather than replacing it, so bindings to Devices
			// keep the same instance.
			devices.AddRange(devicesArray);
        }

        #region Private
        private async void OnDeviceClicked(DeviceModel device)
        {
            if (device != null)
            {
                await DeviceInfoViewModel.Navigate(navigationService, device);
            }
        }
        #endregion
    }
}
