/*
 * Boiler widget whose UpdateData runs the base update and then copies UpdateGuid, but only when
 * the source is also a boiler widget.
 */
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class WidgetBoilerModel : BaseWidget
	{
		public override WidgetType WidgetType => WidgetType.Boiler;

		public override void UpdateData(BaseWidget widget)
		{
			base.UpdateData(widget);
			switch (widget)
			{
				case WidgetBoilerModel boiler:
					{
						UpdateGuid = widget.UpdateGuid;
						break;
					}
			}
		}
	}
}
