/*
 * Wraps one controller for a list row, with arm and disarm labels and a command that passes this
 * row's controller to a command shared by the parent list.
 */
using SmartHome.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;

namespace SmartHome.Core.ViewModels.Controllers
{
	public class ControllerItemViewModel : MvxViewModel
	{
		private ControllerModel controller;
		private IMvxCommand<ControllerModel> armedCommand;

		public ControllerModel Controller
		{
			get { return controller; }
			set { SetProperty(ref controller, value); }
		}

		public string ArmString => TextSource.GetText(nameof(ArmString));

		public string DisarmString => TextSource.GetText(nameof(DisarmString));

		/// <summary>
		/// Built anew on each read; it runs the injected command with the controller held at that
		/// moment.
		/// </summary>
		public IMvxCommand ArmedCommand => new MvxCommand(() => armedCommand.Execute(controller));

		/// <summary>
		/// A new binder with empty namespace and type names is made on each read and is used for
		/// the two label lookups.
		/// </summary>
		public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

		public ControllerItemViewModel(ControllerModel controller, IMvxCommand<ControllerModel> armedCommand)
		{
			this.controller = controller;
			this.armedCommand = armedCommand;
		}
	}
}
