/*
 * Device widget that exposes its codes and a click command. The command is created on first read
 * and then reused; a click passes the clicked code and this widget to the callback given at
 * construction, and does nothing when that callback is null. UpdateData runs the base update and
 * copies UpdateGuid only from another device widget.
 */
using System;
using System.Collections.Generic;

using MvvmCross.Core.ViewModels;

using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class WidgetDeviceModel : BaseWidget
	{
		#region Properties

		private IEnumerable<CodeModel> codes;
		private Action<CodeModel, IBaseDevice> codeAction;
		private MvxCommand<CodeModel> codeClickCommand;

		public override WidgetType WidgetType => WidgetType.Device;

		public IEnumerable<CodeModel> Codes
		{
			get { return codes; }
			set { SetProperty(ref codes, value); }
		}
		#endregion

		#region Methods

		/// <summary>
		/// The lambda captures this widget, so the callback always receives the widget that owns
		/// the command.
		/// </summary>
		public IMvxCommand CodeClickCommand => codeClickCommand ?? (codeClickCommand = new MvxCommand<CodeModel>(code => codeAction?.Invoke(code, this)));

		public WidgetDeviceModel(Action<CodeModel, IBaseDevice> codeAction)
		{
			this.codeAction = codeAction;
		}

		public override void UpdateData(BaseWidget widget)
		{
			base.UpdateData(widget);
			switch (widget)
			{
				case WidgetDeviceModel device:
					{
						UpdateGuid = widget.UpdateGuid;
						break;
					}
			}
		}

		#endregion
	}
}
