/*
 * Country as a code and display name pair, both bound to JSON under their own names.
 */
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json
{
	public class CountryJsonModel : ICountry
	{
		[JsonProperty]
		public string Code
		{
			get;
			set;
		}
		[JsonProperty]
		public string Name
		{
			get;
			set;
		}
	}
}
