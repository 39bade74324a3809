/*
 * SQLite rows for devices and their codes. Each row is keyed by an Id that is not
 * auto-incremented, so the caller supplies it. Members marked Ignore, such as the controller link,
 * the code list and the activity flags, exist only in memory and are not stored.
 */
using System;
using System.Collections.Generic;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;
using SQLite;

namespace SmartHome.Core.Models.Sql
{
	public class DeviceCodeTable : ICode
	{
		[PrimaryKey]
		public int Id { get; set; }
		/// <summary>
		/// ExternalId and DeviceId link a code to its device by value; no foreign key is declared.
		/// </summary>
		public int ExternalId { get; set; }
		public int DeviceId { get; set; }
		public string Name { get; set; }
		public UInt32 Code { get; set; }
		[Ignore]
		public Int32 IsActive { get; set; }
	}

	public class DeviceTable : IDevice
	{
		[PrimaryKey]
		public int Id { get; set; }
		public int ExternalId { get; set; }
		public int ControllerId { get; set; }
		[MaxLength(64)]
		public string Name { get; set; }
		public int TypeId { get; set; }
		public string Alias { get; set; }

		[Ignore]
		public DeviceType Type { get; }
		[Ignore]
		public int IsActive { get; set; }
		[Ignore]
		public int Number { get; set; }
		[Ignore]
		public int ShowAtHome { get; set; }
		[Ignore]
		public int IsArmed { get; set; }
		[Ignore]
		public IController Controller { get; set; }
		/// <summary>
		/// Not stored, so the code list is empty after a load until it is assigned in memory.
		/// </summary>
		[Ignore]
		public IEnumerable<ICode> Codes { get; set; }
	}
}
