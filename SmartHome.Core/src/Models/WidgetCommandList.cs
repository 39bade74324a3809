/*
 * Menu holding a single delete command for a widget, labelled with the "DeleteString" key.
 * RemoveCommand reads position 0 of the base list. The handler passes the parameter as a
 * BaseWidget, or null for any other type, and does nothing when no callback was given.
 */
using System;

using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;

namespace SmartHome.Core.Models
{
	public class WidgetCommandList : CommandListModel
	{
		#region Properties

		private readonly Action<BaseWidget> removeAction;
		#endregion

		#region Methods

		public MvvmCross.Core.ViewModels.IMvxCommand<BaseWidget> RemoveCommand => commands[0] as MvvmCross.Core.ViewModels.IMvxCommand<BaseWidget>;

		public WidgetCommandList(Action<BaseWidget> removeAction)
			: base(new System.Collections.Generic.List<MenuCommand<object>>())
		{
			this.removeAction = removeAction;
			commands.Add(new MenuCommand<object>(OnRemoveAction, "DeleteString"));
		}

		private void OnRemoveAction(object obj)
		{
			removeAction?.Invoke(obj as BaseWidget);
		}

		#endregion
	}
}
