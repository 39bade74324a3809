/*
 * Record of a received code for a controller, with its creation time and device type and subtype.
 * CodeName is the subtype's enum name, and both time strings use the 24-hour HH:mm:ss format.
 */
using System;

using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class UnknownCodeModel
	{
		#region Properties

		public int Id { get; set; }

		public int ControllerId { get; set; }

		public DateTime CreateTime { get; set; }

		public DeviceType DeviceType { get; set; }

		public DeviceSubType DeviceSubType { get; set; }

		public string CodeName => DeviceSubType.ToString();

		public string TimeString => CreateTime.ToString("HH:mm:ss");

		/// <summary>
		/// ToUniversalTime treats a CreateTime of Unspecified kind as local time before converting
		/// it.
		/// </summary>
		public string TimeUtcString => CreateTime.ToUniversalTime().ToString("HH:mm:ss");

		#endregion

		#region Methods

		public override bool Equals(object obj)
		{
			// Equals compares Id only. A null or non-UnknownCodeModel argument yields a null Id,
			// which never equals an int, so the result is false.
			return (obj as UnknownCodeModel)?.Id == Id;
		}

		public override int GetHashCode()
		{
			var hashCode = 1931355827;
			hashCode = hashCode * -1521134295 + Id.GetHashCode();
			hashCode = hashCode * -1521134295 + ControllerId.GetHashCode();
			return hashCode;
		}

		#endregion
	}
}
