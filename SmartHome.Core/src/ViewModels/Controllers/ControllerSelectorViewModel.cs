/*
 * Lets the user pick one controller from a list passed in as the navigation parameter and returns
 * that pick to the caller as this view model's result. InitFromBundle copies the parameter into
 * Controllers, the view binds SelectedController, and NextCommand closes the screen with the
 * selected controller.
 */
using System;
using System.Collections.Generic;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerSelectorViewModel : BaseResultViewModel<IEnumerable<ControllerModel>, ControllerModel>
	{
		private readonly ITlsManager tlsManager;
		private readonly IDataProvider dataProvider;
		private IEnumerable<ControllerModel> controllers;
		private ControllerModel selectedController;
		private IMvxCommand nextCommand;

		public IEnumerable<ControllerModel> Controllers
		{
			get { return controllers; }
			set { SetProperty(ref controllers, value); }
		}

		public ControllerModel SelectedController
		{
			get { return selectedController; }
			set { base.SetProperty(ref selectedController, value); }
		}

		public IMvxCommand NextCommand => nextCommand ?? (nextCommand = new MvxCommand(OnNextClick));

		public ControllerSelectorViewModel(ITlsManager tlsManager, IDataProvider dataProvider)
		{
			this.tlsManager = tlsManager ?? throw new ArgumentNullException(nameof(tlsManager));
			this.dataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
		}

		protected override void InitFromBundle(IMvxBundle parameters)
		{
			base.InitFromBundle(parameters);

			Controllers = parameter;
		}

		/// <summary>
		/// Does nothing while no controller is selected, so the screen stays open and no result is
		/// returned; otherwise it closes this view model with the selection as the result.
		/// </summary>
		private async void OnNextClick()
		{
			if (selectedController != null)
			{
				await Mvx.Resolve<IMvxNavigationService>().Close(this, selectedController);
			}
		}
	}
}
