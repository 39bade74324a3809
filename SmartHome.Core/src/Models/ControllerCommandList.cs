/*
 * Wraps three controller callbacks (show devices, show events, remove) in menu commands stored in
 * the base class's command list, each labelled with a localization key. The constructor appends
 * them in a fixed order, and the typed command properties read them back by position. Each handler
 * converts the untyped command parameter to a ControllerItemViewModel before calling its callback.
 */
using System;

using SmartHome.Core.Common;
using SmartHome.Core.ViewModels.Controllers;

namespace SmartHome.Core.Models
{
	public class ControllerCommandList : CommandListModel
	{
		#region Properties

		private readonly Action<ControllerItemViewModel> showDevicesAction;
		private readonly Action<ControllerItemViewModel> showEventsAction;
		private readonly Action<ControllerItemViewModel> removeAction;
		#endregion

		#region Methods

		/// <summary>
		/// These three properties rely on the order of the Add calls in the constructor, so
		/// reordering or inserting a command there shifts which command each property returns.
		/// </summary>
		public MvvmCross.Core.ViewModels.IMvxCommand<ControllerItemViewModel> ShowDevicesCommand => commands[0] as MvvmCross.Core.ViewModels.IMvxCommand<ControllerItemViewModel>;
		public MvvmCross.Core.ViewModels.IMvxCommand<ControllerItemViewModel> ShowEventsCommand => commands[1] as MvvmCross.Core.ViewModels.IMvxCommand<ControllerItemViewModel>;
		public MvvmCross.Core.ViewModels.IMvxCommand<ControllerItemViewModel> RemoveCommand => commands[2] as MvvmCross.Core.ViewModels.IMvxCommand<ControllerItemViewModel>;

		public ControllerCommandList(Action<ControllerItemViewModel> showDevicesAction, Action<ControllerItemViewModel>  showEventsAction, Action<ControllerItemViewModel> removeAction)
			: base(new System.Collections.Generic.List<MenuCommand<object>>())
		{
			this.showDevicesAction = showDevicesAction;
			commands.Add(new MenuCommand<object>(OnShowDevicesAction, "ShowDevicesString"));

			this.showEventsAction = showEventsAction;
			commands.Add(new MenuCommand<object>(OnShowEventsAction, "ShowEventsString"));

			this.removeAction = removeAction;
			commands.Add(new MenuCommand<object>(OnRemoveAction, "DeleteString"));
		}

		/// <summary>
		/// The `as` conversion passes null to the callback when the parameter is not a
		/// ControllerItemViewModel, and a null callback makes the command do nothing.
		/// </summary>
		private void OnShowDevicesAction(object obj) => showDevicesAction?.Invoke(obj as ControllerItemViewModel);
		private void OnShowEventsAction(object obj) => showEventsAction?.Invoke(obj as ControllerItemViewModel);
		private void OnRemoveAction(object obj) => removeAction?.Invoke(obj as ControllerItemViewModel);

		#endregion
	}
}
