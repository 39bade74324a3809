/*
 * Holds a single Session, which is set and read through one property.
 */
namespace SmartHome.Core.Models
{
	public class LoginInfo
	{
		public Session Session { get; set; }
	}
}
