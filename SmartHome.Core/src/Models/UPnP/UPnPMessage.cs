using System;

namespace SmartHome.Core.Models.UPnP
{
	/// <summary>
	/// SSDP view of an HttpMessage: NTS, LOCATION and USN headers; a missing header reads as null.
	/// </summary>
	public class UPnPMessage
	{
		private readonly HttpMessage message;

		public UPnPMessage(HttpMessage message)
		{
			this.message = message;
		}

		public String NotificationSubType => Header("NTS");

		public String Location => Header("LOCATION");

		public bool HasLocation => !String.IsNullOrEmpty(Location);

		public String UniqueServiceName => Header("USN");

		private String Header(String name)
		{
			return message.Headers.TryGetValue(name, out String value) ? value : null;
		}
	}
}
