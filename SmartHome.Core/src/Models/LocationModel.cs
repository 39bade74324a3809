/*
 * Geographic point given as latitude and longitude in double precision.
 */
namespace SmartHome.Core.Models
{
	public class LocationModel
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}
