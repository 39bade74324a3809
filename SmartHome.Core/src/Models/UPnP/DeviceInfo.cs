using System.Xml.Serialization;
using System;

namespace SmartHome.Core.Models.UPnP
{
	/// <summary>
	/// The "device" element of a UPnP device description; the addresses, the source XML and the
	/// URL base are filled in by discovery after parsing.
	/// </summary>
	public class DeviceInfo
	{
		[XmlElement("deviceType")]
		public String DeviceType { get; set; }

		[XmlElement("friendlyName")]
		public String FriendlyName { get; set; }

		[XmlElement("modelName")]
		public String ModelName { get; set; }

		[XmlElement("UDN")]
		public String UniqueDeviceName { get; set; }

		[XmlIgnore]
		public String UrlBase { get; set; }

		[XmlIgnore]
		public Uri DeviceAddress { get; set; }

		[XmlIgnore]
		public Uri ServiceAddress { get; set; }

		[XmlIgnore]
		public Uri InfoAddress { get; set; }

		[XmlIgnore]
		public String SourceXml { get; set; }
	}
}
