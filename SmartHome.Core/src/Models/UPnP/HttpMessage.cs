using System;
using System.Collections.Generic;
using System.Text;

namespace SmartHome.Core.Models.UPnP
{
	/// <summary>
	/// Header block of an HTTP-style datagram (SSDP NOTIFY or M-SEARCH reply); header names are
	/// case-insensitive.
	/// </summary>
	public class HttpMessage
	{
		public IDictionary<String, String> Headers { get; } = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Skips the request or status line and reads "Name: value" lines up to the first empty
		/// line.
		/// </summary>
		public static HttpMessage Parse(byte[] data)
		{
			var message = new HttpMessage();
			var lines = Encoding.UTF8.GetString(data).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			for (int i = 1; i < lines.Length && lines[i].Length > 0; i++)
			{
				int colon = lines[i].IndexOf(':');
				if (colon > 0)
				{
					message.Headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
				}
			}
			return message;
		}
	}
}
