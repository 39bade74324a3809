/*
 * Shows the devices gathered from every controller the data provider returns, and lets the user
 * open a device, add or remove it as a home widget with a long press, or start adding a device.
 * Each reload stamps fetched devices with a fresh Guid, merges them into the existing collection
 * by Id, refreshes widget flags, and removes devices lacking the stamp only when every controller
 * answered. A reload runs on each resume through ReloadAsyncCommand, which brackets it with
 * IsRefreshing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using MvvmCross.Localization;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels.Devices
{
	public class DevicesViewModel : BaseViewModel
	{
		#region View Model fields

		private readonly ITlsManager tlsManager;

		private readonly IDataProvider dataProvider;

		#endregion

		#region Public properties

		private MvxObservableCollection<DeviceModel> devices;
		public MvxObservableCollection<DeviceModel> Devices
		{
			get
			{
				return devices;
			}
			set
			{
				SetProperty(ref devices, value);
			}
		}

		private bool isRefreshing;
		public bool IsRefreshing
		{
			get
			{
				return isRefreshing;
			}
			set
			{
				SetProperty(ref isRefreshing, value);
				// IsEmpty depends on IsRefreshing, so it is notified too; the empty state stays
				// hidden while a refresh runs.
				RaisePropertyChanged(nameof(IsEmpty));
			}
		}

		public bool IsEmpty
		{
			get
			{
				// For example, not refreshing with 0 devices gives true; refreshing with 0 devices
				// gives false.
				return !IsRefreshing && Devices.Count == 0;
			}
		}
		#endregion

		#region Public commands

		public IMvxAsyncCommand ReloadAsyncCommand
		{
			get
			{
				return new MvxAsyncCommand(
					async () =>
					{
						IsRefreshing = true;
						await ReloadData();
						IsRefreshing = false;
					}
				);
			}
		}

		private IMvxCommand<DeviceModel> deviceClickCommand;
		public IMvxCommand<DeviceModel> DeviceClickCommand
		{
			get
			{
				return deviceClickCommand = deviceClickCommand ?? new MvxCommand<DeviceModel>(
					(d) =>
					{
						OnDeviceClicked(d);
					});
			}
		}

		private IMvxAsyncCommand<DeviceModel> deviceLongClickAsyncCommand;
		public IMvxAsyncCommand<DeviceModel> DeviceLongClickAsyncCommand
		{
			get
			{
				return deviceLongClickAsyncCommand = deviceLongClickAsyncCommand ?? new MvxAsyncCommand<DeviceModel>(
					(d) =>
					{
						return OnDeviceLongClickedAsync(d);
					});
			}
		}

		private IMvxCommand addDeviceCommand;
		public IMvxCommand AddDeviceCommand
		{
			get
			{
				return addDeviceCommand = addDeviceCommand ?? new MvxCommand(OnAddDeviceClick);
			}
		}
		#endregion

		public DevicesViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));

			devices = new MvxObservableCollection<DeviceModel>();
		}

		public override async void OnResume()
		{
			base.OnResume();

			await ReloadAsyncCommand.ExecuteAsync();
		}

		public async Task ReloadData()
		{
			// Without network only a notification is shown and the list is left as it is.
			if (!applicationManager.IsNetworkConnected)
			{
				applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.NoInternetConnectionString)));
				return;
			}

			var controllers = await dataProvider.GetControllersAsync();

			// A null controller list also leaves the list untouched.
			if (controllers == null)
			{
				return;
			}

			// One id per pass: if A and B are listed and this pass returns only A, A gets the new
			// id and B is removed; if any controller returns null, allFetched is false and nothing
			// is removed.
			Guid updateId = Guid.NewGuid();
			var allFetched = true;

			foreach (var controller in controllers)
			{
				var devices = await tlsManager.GetDevicesByControllerAsync(controller);

				if (devices != null)
				{
					AddOrUpdateDevices(devices, updateId);
				}
				else
				{
					allFetched = false;
				}
			}

			await UpdateDevicesWidgetStatusAsync();

			// If any controller lookup returned null, its devices keep the old update id, so
			// nothing is removed in this pass.
			if (allFetched)
			{
				RemoveOldDevice(updateId);
			}
		}

		private async void OnDeviceClicked(DeviceModel device)
		{
			if (device != null)
			{
				// The progress dialog stays open while navigation to the device screen is awaited.
				var dialogProgress = applicationManager.DialogManager.ShowProgress(TextSource.GetText(nameof(Strings.PleaseWaitingString)));

				await DeviceInfoViewModel.Navigate(navigationService, device);

				dialogProgress.Close();
			}
		}

		private async Task OnDeviceLongClickedAsync(DeviceModel device)
		{
			var widgets = await tlsManager.GetWidgetsAsync();

			if (widgets == null)
			{
				return;
			}

			// The device is matched to a widget by Id: no match adds it, a match removes it, and
			// IsWidget changes only when the call reports success.
			var widgetBase = widgets.FirstOrDefault((w) => w.Id == device.Id);

			if (widgetBase == null)
			{
				if (await tlsManager.AddWidgetByDeveice(device))
				{
					applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.AddedToHomeString)));
					device.IsWidget = true;
				}
			}
			else
			{
				if (await tlsManager.RemoveWidgetByDeveice(device))
				{
					applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.RemovedFromHomeString)));
					device.IsWidget = false;
				}
			}
		}

		private void AddOrUpdateDevices(System.Collections.Generic.IEnumerable<DeviceModel> newDevices, Guid updateId)
		{
			// RemoveOldDevice locks the same collection, so merging and removal do not interleave.
			lock (devices)
			{
				foreach (var device in newDevices)
				{
					// Stamped before matching; an existing entry gets the id copied below, so both
					// new and updated devices carry this pass's id.
					device.UpdateId = updateId;

					var currebtDevice = devices.FirstOrDefault((d) => d.Id == device.Id);

					if (currebtDevice == null)
					{
						devices.Add(device);
					}
					else
					{
						// The existing instance is updated property by property instead of
						// replaced, so the item already in the collection keeps its place.
						currebtDevice.Alias = device.Alias;
						currebtDevice.Codes = device.Codes;
						currebtDevice.Controller = device.Controller;
						currebtDevice.ControllerId = device.ControllerId;
						currebtDevice.ExternalId = device.ExternalId;
						currebtDevice.IsActive = device.IsActive;
						currebtDevice.IsArmed = device.IsArmed;
						currebtDevice.IsWidget = device.IsWidget;
						currebtDevice.LastUpdate = device.LastUpdate;
						currebtDevice.Name = device.Name;
						currebtDevice.Number = device.Number;
						currebtDevice.ShowAtHome = device.ShowAtHome;
						currebtDevice.UpdateId = device.UpdateId;
					}
				}
			}
		}

		private void RemoveOldDevice(Guid updateId)
		{
			lock (devices)
			{
				// ToArray takes the list before removal so the collection is not changed while
				// being enumerated.
				var oldDevices = devices.Where((w) => w.UpdateId != updateId).ToArray();

				devices.RemoveItems(oldDevices);
			}
		}

		private async Task UpdateDevicesWidgetStatusAsync()
		{
			var widgets = await tlsManager.GetWidgetsAsync();

			if (widgets != null)
			{
				foreach (var device in Devices)
				{
					// Only sets true; devices without a widget keep the IsWidget value copied
					// during the merge.
					if (widgets.FirstOrDefault((w) => w.Id == device.Id) != null)
					{
						device.IsWidget = true;
					}
				}
			}
		}

		private void OnAddDeviceClick()
		{
			// Navigation is started but not awaited.
			navigationService.Navigate<DeviceChooseAddViewModel>();
		}
	}
}
