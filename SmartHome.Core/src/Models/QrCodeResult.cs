/*
 * Holds the text of a QR code result as a single string.
 */
namespace SmartHome.Core.Models
{
	public class QrCodeResult
	{
		public string Result { get; set; }
	}
}
