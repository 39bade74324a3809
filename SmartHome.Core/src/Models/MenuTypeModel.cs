/*
 * Wraps one ApplicationMenu value that is given at construction and stays writable afterwards.
 */
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class MenuTypeModel
	{
		public ApplicationMenu ApplicationMenu { get; set; }

		public MenuTypeModel(ApplicationMenu menuItem)
		{
			ApplicationMenu = menuItem;
		}
	}
}
