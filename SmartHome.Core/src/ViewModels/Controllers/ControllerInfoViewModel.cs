/*
 * Shows one controller's details and lets the user refresh it, switch its armed mode, open its
 * home page or go to its edit page. Initialize takes the navigation parameter as the controller,
 * and every resume and every Synchronization menu pick runs ReloadAsyncCommand. That command wraps
 * ReloadDataAsync in the IsRefreshing flag. ReloadDataAsync fetches a fresh copy through
 * ITlsManager, copies chosen fields onto the existing model and stores the fresh copy through
 * IDataProvider.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerInfoViewModel : BaseViewModel<ControllerModel>
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataProvider dataProvider;
		private ControllerModel controller;
		private bool isRefreshing;
		private IMvxCommand openSiteCommand;
		private IMvxCommand armedCommand;
		private IMvxCommand editControllerCommand;

		public ControllerModel Controller
		{
			get { return controller; }
			set { SetProperty(ref controller, value); }
		}

		public bool IsRefreshing
		{
			get { return isRefreshing; }
			set { SetProperty(ref isRefreshing, value); }
		}

		/// <summary>
		/// A new command object is built on every read, unlike the cached commands below, so
		/// IsRefreshing brackets each run on its own.
		/// </summary>
		public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
		{
			IsRefreshing = true;
			await ReloadDataAsync();
			IsRefreshing = false;
		});

		public IMvxCommand ArmedCommand => armedCommand ?? (armedCommand = new MvxCommand(OnArmed));

		public IMvxCommand OpenSiteCommand => openSiteCommand ?? (openSiteCommand = new MvxCommand(OnOpenSite));

		public IMvxCommand EditControllerCommand => editControllerCommand ?? (editControllerCommand = new MvxCommand(OnEditController));

		public ControllerInfoViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		}

		public override Task Initialize()
		{
			logger.Debug($"[{nameof(ControllerInfoViewModel)}][{nameof(Initialize)}] Start...");

			Controller = parameter;

			logger.Debug($"[{nameof(ControllerInfoViewModel)}][{nameof(Initialize)}] Controller name: {controller?.Name}");

			return base.Initialize();
		}

		/// <summary>
		/// Runs on every resume, not just the first, so the data is fetched again each time the
		/// screen comes back; async void means callers cannot await it.
		/// </summary>
		public override async void OnResume()
		{
			logger.Debug($"[{nameof(ControllerInfoViewModel)}][{nameof(OnResume)}] Start...");

			base.OnResume();
			await ReloadAsyncCommand.ExecuteAsync();
		}

		public virtual async Task ReloadDataAsync()
		{
			logger.Debug($"[{nameof(ControllerInfoViewModel)}][{nameof(ReloadDataAsync)}] Start...");

			// Going offline only shows a notice, and the fetch below still runs.
			if (!applicationManager.IsNetworkConnected)
			{
				applicationManager.ShowNotification(TextSource.GetText("NoInternetConnectionString"));
			}

			var newController = await tlsManager.GetControllerAsync(controller);
			// A null result leaves the model as it was and writes nothing to local storage.
			if (newController != null)
			{
				UpdateControllerInfo(newController);
				await dataProvider.AddOrUpdateControllerAsync(newController);
			}
		}

		public override async void OnMenuItemSelected(MenuItem menuItem)
		{
			base.OnMenuItemSelected(menuItem);

			if (menuItem != MenuItem.Synchronization)
			{
				return;
			}

			// Sync needs the controller to be online, and controller must already be set by
			// Initialize.
			if (!controller.IsOnline)
			{
				applicationManager.ShowNotification(TextSource.GetText("ControllerNotOnlineString"));
				return;
			}

			await ReloadAsyncCommand.ExecuteAsync();
		}

		/// <summary>
		/// Only a Yes answer changes state: the controller is armed or disarmed remotely, then
		/// fetched again so the notice matches the mode it reports.
		/// </summary>
		private void OnArmed()
		{
			applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("ChangeSecurityModeQuestionString"), async (result) =>
			{
				if (result == DialogResult.Yes)
				{
					applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
					if (await tlsManager.ArmedControllerAsync(controller))
					{
						// Задержка в 200 мелисекунд, для того что б контроллер успел обновить данные, в последствии может возникнуть проблема тут.
						await Task.Delay(200);
						var newController = await tlsManager.GetControllerAsync(controller);
						if (newController != null)
						{
							// Only ArmedFlag is copied from the fresh copy, and IsArmed is read
							// after the copy, so the notice shows the new mode.
							controller.ArmedFlag = newController.ArmedFlag;
							applicationManager.ShowNotification(controller.IsArmed ? TextSource.GetText("ControllerArmedString") : TextSource.GetText("ControllerDisarmedString"));
						}
						else
						{
							applicationManager.ShowNotification(TextSource.GetText("CanNotUpdateControllerString"));
						}
					}
					else
					{
						applicationManager.ShowNotification(TextSource.GetText("ArmedFailedString"));
					}

					// Reached after success and after both failure notices, so the progress dialog
					// closes in every Yes path.
					applicationManager.DialogManager.CloseDialog();
					return;
				}

				controller.ArmedFlag = controller.ArmedFlag;
			});
		}

		private void OnOpenSite()
		{
			// Only local controllers with a home URL open a page; otherwise the command does
			// nothing.
			if (controller.IsLocal && controller.HomeUrl != null)
			{
				applicationManager.OpenUrl(controller.HomeUrl);
			}
		}

		/// <summary>
		/// Copies into the existing object instead of replacing Controller, so bindings keep the
		/// same instance; fields not listed, such as HomeUrl, keep their values.
		/// </summary>
		private void UpdateControllerInfo(ControllerModel controllerInfo)
		{
			controller.HostName = controllerInfo.HostName;
			controller.IpAddress = controllerInfo.IpAddress;
			controller.Name = controllerInfo.Name;
			controller.ArmedFlag = controllerInfo.ArmedFlag;
			controller.Phone = controllerInfo.Phone;
			controller.SmsPin = controllerInfo.SmsPin;
		}

		private void OnEditController()
		{
			navigationService.Navigate<ControllerEditViewModel, ControllerModel>(controller);
		}
	}
}
