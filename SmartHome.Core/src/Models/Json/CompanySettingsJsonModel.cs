/*
 * Company settings for ICompanySettings as plain properties with no JSON key attributes, so they
 * bind under their own names; both colors are 32-bit integers.
 */
using System;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json
{
	public class CompanySettingsJsonModel : ICompanySettings
	{
		#region ICompanySettings implementation

		public int Id { get; set; }

		public string Name { get; set; }

		public string Logo { get; set; }

		public string LogoPng { get; set; }

		public Int32 MainColor { get; set; }

		public Int32 SecondColor { get; set; }
		#endregion
	}
}
