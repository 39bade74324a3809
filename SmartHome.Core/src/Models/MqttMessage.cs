/*
 * Pairs an MQTT topic with its message payload, both held as strings.
 */
namespace SmartHome.Core.Models
{
	public class MqttMessage
	{
		public string Topic { get; set; }
		public string Message { get; set; }
	}
}
