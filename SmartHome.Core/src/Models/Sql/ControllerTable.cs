/*
 * SQLite row for a controller. Members marked Ignore exist only in memory and are not stored.
 * SmsPin is a string view over the stored integer SmsPinInt.
 */
using System;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;
using SQLite;

namespace SmartHome.Core.Models.Sql
{
	public class ControllerTable : SmartHome.Core.Abstractions.Models.IController
	{
		[PrimaryKey]
		public int Id { get; set; }
		[MaxLength(64)]
		public string Name { get; set; }
		public int ArmedFlag { get; set; }
		[MaxLength(64)]
		public string HostName { get; set; }
		/// <summary>
		/// 15 characters fits a dotted IPv4 address such as 255.255.255.255.
		/// </summary>
		[MaxLength(15)]
		public string IpAddress { get; set; }
		[MaxLength(256)]
		public string Password { get; set; }
		[MaxLength(256)]
		public string Comment { get; set; }
		public string Phone { get; set; }
		[MaxLength(4)]
		public Int32 SmsPinInt { get; set; }
		public DateTime? LastOnline { get; set; }

		#region additional properties

		[Ignore]
		public int OnlineFlag { get; set; }
		[Ignore]
		public bool IsArmed { get; }
		[Ignore]
		public string SmsPin
		{
			// Formatting the integer drops leading zeros, so a pin entered as 0123 reads back as
			// 123.
			get { return this.SmsPinInt.ToString(); }
			set
			{
				int value1;
				// Any text that is not a valid int, including null or empty, stores 0.
				if (int.TryParse(value, out value1))
				{
					this.SmsPinInt = value1;
				}
				else
				{
					this.SmsPinInt = 0;
				}
			}
		}
		/// <summary>
		/// Explicit implementation, reachable only through an IController reference.
		/// </summary>
		[Ignore]
		bool IController.IsOnline { get; }
		[Ignore]
		public SignalType WifiSignal { get; }
		[Ignore]
		public SignalType GsmSignal { get; }
		[Ignore]
		public LocationModel Location { get; set; }
		[Ignore]
		public Int32 WifiSignalLevel { get; set; }
		[Ignore]
		public Int32 GsmSignalLevel { get; set; }
		#endregion
	}
}
