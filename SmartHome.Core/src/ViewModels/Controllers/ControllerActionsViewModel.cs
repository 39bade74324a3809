/*
 * Lists the actions of the controller passed in as the navigation parameter and lets the user
 * view, edit or add them. Initialize stores that controller and creates the empty ActionList,
 * which every later step relies on. Each OnResume runs ReloadAsyncCommand, which wraps ReloadData
 * in IsRefreshing. ReloadData fetches the actions, refills the list and points each item's edit
 * and view callbacks back here. It then starts UpdateControllerName, which swaps each action's
 * source controller for the matching entry from a controller list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using SmartHome.Core.ViewModels.Actions;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerActionsViewModel : BaseViewModel<ControllerModel>
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataProvider dataProvider;

		private ControllerModel controller;
		private bool isRefreshing;
		private ActionModel selectedAction;
		private MvxObservableCollection<ActionModel> actionList;
		private IMvxCommand addActionCommand;

		public MvxObservableCollection<ActionModel> ActionList
		{
			get { return this.actionList; }
			set { this.SetProperty(ref this.actionList, value); }
		}

		public ActionModel SelectedAction
		{
			get { return selectedAction; }
			set { this.SetProperty(ref this.selectedAction, value); }
		}

		public IMvxCommand ActionClickCommand
		{
			get { return new MvxCommand<ActionModel>(action => this.OnActionClicked(action)); }
		}

		public bool IsRefreshing
		{
			get { return this.isRefreshing; }
			// IsEmpty depends on IsRefreshing, so the setter raises its change too. The list
			// counts as empty only after a refresh has finished.
			set
			{
				this.SetProperty(ref this.isRefreshing, value);
				RaisePropertyChanged(() => this.IsEmpty);
			}
		}

		/// <summary>
		/// IsRefreshing is cleared even when ReloadData returns early, on no network or a null
		/// result, so the refresh indicator stops in those cases too.
		/// </summary>
		public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
		{
			this.IsRefreshing = true;
			await this.ReloadData();
			this.IsRefreshing = false;
		});

		public bool IsEmpty => !this.IsRefreshing && actionList.Count == 0;

		public IMvxCommand AddActionCommand => this.addActionCommand
			?? (this.addActionCommand = new MvxCommand(() => this.OnAddAction()));

		public ControllerActionsViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new System.ArgumentNullException(nameof(tlsManager));
			this.dataProvider = dataProvider ?? throw new System.ArgumentNullException(nameof(dataProvider));
		}

		public override async void OnResume()
		{
			base.OnResume();
			await this.ReloadAsyncCommand.ExecuteAsync();
		}

		public override Task Initialize()
		{
            this.controller = this.parameter;
			this.ActionList = new MvxObservableCollection<ActionModel>();

			return base.Initialize();
        }

		private async Task ReloadData()
		{
			if (!this.applicationManager.IsNetworkConnected)
			{
				this.applicationManager.ShowNotification(this.TextSource.GetText("NoInternetConnectionString"));
				return;
			}

			var actions = await this.tlsManager.GetActionsByControllerAsync(this.controller);
			if (actions == null)
			{
				this.applicationManager.ShowNotification(this.TextSource.GetText("CanNotGetActionsString"));
				return;
			}

			this.ActionList.Clear();
			this.ActionList.AddRange(actions);

			// Clear and AddRange change the count without touching IsRefreshing, so IsEmpty has to
			// be raised here by hand.
			this.RaisePropertyChanged("IsEmpty");

			// Each item model carries its own callbacks. Setting them here sends an item's edit to
			// ActionAddViewModel and its view to ActionInfoViewModel.
			foreach (ActionModel action in this.ActionList)
			{
				action.EditAction = this.OnEditAction;
				action.ViewAction = OnViewAction;
			}

            // This is async void and is not awaited. ReloadData can finish, and IsRefreshing turn
            // false, before the controller names are filled in.
            this.UpdateControllerName();
		}

		private async void UpdateControllerName()
		{
			var controllerList = await this.dataProvider.GetControllersAsync();

			// Falls back to the tls manager only when the data provider returns null. An empty
			// list is used as it is and matches nothing.
			if (controllerList == null)
			{
				controllerList = await this.tlsManager.GetControllersAsync();
			}
			if (controllerList == null)
			{
				return;
			}

			foreach (ActionModel action in this.ActionList)
			{
				// Matching is by Id. For example, an action whose source controller has Id 5 gets
				// the list's controller with Id 5 in its place.
				ControllerModel controller = controllerList.FirstOrDefault(c => action.Source?.Controller?.Id == c.Id);
				if (controller != null)
				{
                    action.Source.Controller = controller;
				}
			}
		}

		private void OnAddAction()
        {
            this.navigationService.Navigate<ActionAddInfoViewModel>();
        }

        private void OnActionClicked(ActionModel action)
        {
        }

		private void OnViewAction(ActionModel actionModel)
		{
			if (actionModel == null)
			{
				return;
			}

			ShowViewModel<ActionInfoViewModel>(actionModel);
		}

		private void OnEditAction(ActionModel actionModel)
		{
			if (actionModel == null)
			{
				return;
			}

			ShowViewModel<ActionAddViewModel>(actionModel);
		}
	}
}
