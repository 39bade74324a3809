/*
 * Hosts a controller screen opened with a tuple of the controller and the page to show first, and
 * handles the Delete menu item. Initialize unpacks the tuple into controller and StartPage. Delete
 * runs only while the device has a network and the controller is online. After the user confirms,
 * it removes the controller remotely, then from local data, then closes the screen.
 */
using System;
using System.Threading.Tasks;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerViewModel : BaseViewModel<Tuple<ControllerModel, ControllerViewModel.PageType>>
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataProvider dataProvider;
		protected ControllerModel controller;

		public ControllerModel Controller => controller;

		public PageType StartPage { get; private set; }


		public ControllerViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		}

		public override Task Initialize()
		{
			controller = parameter.Item1;
			StartPage = parameter.Item2;

			return base.Initialize();
		}

		public override void OnMenuItemSelected(MenuItem menuItem)
		{
			base.OnMenuItemSelected(menuItem);

			// With no network every menu item is ignored, and no notice is shown.
			if (!applicationManager.IsNetworkConnected)
			{
				return;
			}

			if (menuItem == MenuItem.Delete)
			{
				if (!controller.IsOnline)
				{
					applicationManager.ShowNotification(TextSource.GetText("ControllerNotOnlineString"));
					return;
				}

				applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText("DoYouWantRemoveControllerMessageString"), async (result) =>
				{
					if (result == DialogResult.Yes)
					{
						applicationManager.DialogManager.ShowProgress(TextSource.GetText("PleaseWaitingString"));
						// Local data is removed only after the remote removal succeeds, so a
						// failure keeps the controller in both places and the screen stays open.
						if (await tlsManager.RemoveControllerAsync(controller))
						{
							await dataProvider.RemoveControllerAsync(controller);
							Close(this);
						}
						else
						{
							applicationManager.ShowNotification(TextSource.GetText("CanNotRemoveControllerString"));
						}
						// Runs after both outcomes of a Yes answer, so the progress dialog always
						// closes.
						applicationManager.DialogManager.CloseDialog();
					}
				});
			}
		}

		/// <summary>
		/// The first page to show when the screen opens, with values fixed from 0 to 3.
		/// </summary>
		public enum PageType
		{
			Info = 0,
			Devices = 1,
			Actions = 2,
			Events = 3
		}
	}
}
