/*
 * Carries two nullable float values, either of which may be null.
 */
namespace SmartHome.Core.Models
{
	public class SelectValueResultModel
	{
		public float? FirstValue { get; set; }

		public float? SecondValue { get; set; }
	}
}
