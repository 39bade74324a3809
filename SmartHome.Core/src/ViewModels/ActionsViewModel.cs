/*
 * Shows and manages the list of actions. Data comes from the TLS manager, and controller details
 * come from the local data provider, with the TLS manager as a fallback. The list is created once
 * in InitFromBundle and reloaded in place whenever the screen resumes or after a delete. Each
 * loaded item is given edit and view callbacks that navigate to other view models. Deleting asks
 * for confirmation, calls the remote remove, and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;
using SmartHome.Localization;

namespace SmartHome.Core.ViewModels
{
	public class ActionsViewModel : BaseViewModel
	{
		private readonly ITlsManager tlsManager;
        private readonly IDataProvider dataProvider;

        private bool isRefreshing;
        private ActionModel selectedAction;
        private MvxObservableCollection<ActionModel> actionList;
        private IMvxCommand addActionCommand;
        private IMvxCommand deleteActionCommand;


        public MvxObservableCollection<ActionModel> ActionList
		{
			get => actionList;
			set => SetProperty(ref actionList, value);
		}

		public ActionModel SelectedAction
		{
			get => selectedAction;
            set => SetProperty(ref selectedAction, value);
		}

        public IMvxCommand ActionClickCommand => new MvxCommand<ActionModel>(OnActionClicked);

        /// <summary>
        /// IsEmpty depends on this flag, so its change is raised here as well.
        /// </summary>
        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                SetProperty(ref isRefreshing, value);
                RaisePropertyChanged(nameof(IsEmpty));
            }
        }

        /// <summary>
        /// The flag is true only while ReloadData runs, so IsEmpty stays false during a load.
        /// </summary>
        public IMvxAsyncCommand ReloadAsyncCommand => new MvxAsyncCommand(async () =>
        {
            IsRefreshing = true;
            await ReloadData();
            IsRefreshing = false;
        });

        /// <summary>
        /// This reads actionList directly, so InitFromBundle must have created it before any
        /// binding evaluates this property.
        /// </summary>
        public bool IsEmpty => !IsRefreshing && actionList.Count == 0;

        /// <summary>
        /// Both commands are created on first access and then reused.
        /// </summary>
        public IMvxCommand AddActionCommand => addActionCommand ?? (addActionCommand = new MvxCommand(OnAddAction));

        public IMvxCommand DeleteActionCommand
        {
            get =>
                deleteActionCommand ??
                (deleteActionCommand = new MvxCommand<ActionModel>(OnDeleteAction));
        }


        public ActionsViewModel(
			ITlsManager tlsManager,
            IDataProvider dataProvider)
        {
            this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
            this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
        }

        /// <summary>
        /// Data is fetched again on every resume, not only on first display.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            await ReloadAsyncCommand.ExecuteAsync();
        }


        protected override void InitFromBundle(MvvmCross.Core.ViewModels.IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            // Later reloads clear and refill this same collection, so bound views keep their
            // reference.
            ActionList = new MvxObservableCollection<ActionModel>();
        }


        /// <summary>
        /// With no network, or when the fetch returns null, a notification is shown and the current
        /// list is left as it was.
        /// </summary>
        async Task ReloadData()
        {
            if (!applicationManager.IsNetworkConnected)
            {
                applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.NoInternetConnectionString)));
                return;
            }

            var actions = await tlsManager.GetActionsAsync();
            if (actions == null)
            {
                applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.CanNotGetActionsString)));
                return;
            }

            actionList.Clear();
            actionList.AddRange(actions);
            RaisePropertyChanged(nameof(IsEmpty));

            // The callbacks point back to this view model, so edit and view on a row go through
            // its navigation.
            foreach (var item in actionList)
            {
                item.EditAction = OnEditAction;
                item.ViewAction = OnViewAction;
            }

            // This runs without being awaited, so ReloadData can finish before controller details
            // are filled in.
            UpdateControllerName();
        }

        /// <summary>
        /// Uses the data provider's controllers first and asks the TLS manager only when that
        /// result is null. It then swaps each action's source controller for the matching one by
        /// Id. For example, an action whose source controller has Id 7 gets the full controller 7
        /// from the fetched list.
        /// </summary>
        async void UpdateControllerName()
        {
            var controllers = await dataProvider.GetControllersAsync();
            if (controllers == null)
            {
                controllers = await tlsManager.GetControllersAsync();
            }

            if (controllers == null)
            {
                return;
            }

            foreach (var action in actionList)
            {
                var controller = controllers.FirstOrDefault(c => action.Source?.Controller?.Id == c.Id);
                if (controller != null)
                {
                    action.Source.Controller = controller;
                }
            }
        }

        void OnAddAction() =>
            navigationService.Navigate<Actions.ActionAddInfoViewModel>(null);


        void OnActionClicked(ActionModel action)
        {
        }

        /// <summary>
        /// The action model is passed as the navigation parameter, and a null model is ignored.
        /// </summary>
        void OnViewAction(ActionModel actionModel)
        {
            if (actionModel != null)
            {
                ShowViewModel<ActionInfoViewModel>(actionModel);
            }
        }

        void OnEditAction(ActionModel actionModel)
        {
            if (actionModel != null)
            {
                ShowViewModel<ActionAddViewModel>(actionModel);
            }
        }

        /// <summary>
        /// After a Yes, a progress dialog is shown until the remote remove returns. On success the
        /// local item is removed by Id, and on failure a notification is shown. The dialog is
        /// closed in both cases.
        /// </summary>
        void OnDeleteAction(ActionModel action)
        {
            if (action is null)
            {
                return;
            }

            applicationManager.DialogManager.ShowYesNoMessage(TextSource.GetText(nameof(Strings.DoYouWantRemoveActionMessageString)), async result =>
            {
                if (result == DialogResult.Yes)
                {
                    applicationManager.DialogManager.ShowProgress(TextSource.GetText(nameof(Strings.PleaseWaitingString)));
                    var value = await tlsManager.RemoveActionAsync(action);
                    if (value)
                    {
                        lock (actionList)
                        {
                            // The item is matched by Id rather than by reference, so a copy from
                            // an earlier load still finds its row.
                            var item = actionList.FirstOrDefault(a => a.Id == action.Id);
                            if (item != null)
                            {
                                actionList.Remove(item);
                            }
                        }

                        RaisePropertyChanged(nameof(IsEmpty));

                        await Task.Delay(200);
                    }
                    else
                    {
                        applicationManager.ShowNotification(TextSource.GetText(nameof(Strings.CanNotRemoveActionString)));
                    }

                    applicationManager.DialogManager.CloseDialog();
                }

                // This reload runs whatever the answer, including No.
                await ReloadAsyncCommand.ExecuteAsync();
            });
        }
    }
}
