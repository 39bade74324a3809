/*
 * Displays Number plus one, so a Number of 0 is shown as 1.
 */
using SmartHome.Core.Common;

namespace SmartHome.Core.Models
{
	public class MeteoInfoModel
	{
		public int Number { get; set; }

		public int NumberForView => Number + 1;
	}
}
