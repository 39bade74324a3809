/*
 * Parses a UPnP root device description from an XML string into its device element and URL base.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System;

namespace SmartHome.Core.Models.UPnP
{
	/// <summary>
	/// Device
	/// </summary>
	[XmlRootAttribute("root", Namespace = "urn:schemas-upnp-org:device-1-0")]
	public class RootDeviceInfo
	{
		[XmlElement("device")]
		public DeviceInfo Device { get; set; }

		[XmlElement("URLBase")]
		public String UrlBase { get; set; }

		public static RootDeviceInfo Parse(string value)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(RootDeviceInfo));
			// With the default Prohibit setting, a document that has a DOCTYPE would throw; Ignore
			// skips the DTD and lets such a document load.
			XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
			using (XmlReader reader = XmlReader.Create(new StringReader(value), settings))
			{
				// The root must be a root element in the urn:schemas-upnp-org:device-1-0
				// namespace, or Deserialize throws InvalidOperationException.
				return (RootDeviceInfo)serializer.Deserialize(reader);
			}
		}
	}
}
