/*
 * Device record used for binding. Most properties are plain, and only Codes and IsWidget raise
 * change notifications. Several flags, such as IsActive and IsArmed, are stored as ints. Type is
 * derived from TypeId, and ToString returns Name.
 */
using System;
using System.Collections.Generic;

using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;

using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class DeviceModel : MvxNotifyPropertyChanged, IDevice
	{
		#region properties

		public int Id { get; set; }

		public int ControllerId { get; set; }

		public string Name { get; set; }

		public string Alias { get; set; }

		/// <summary>
		/// Derived from TypeId through its numeric string; DeviceType.Other is returned when
		/// the number names no DeviceType.
		/// </summary>
		public DeviceType Type
		{
			get
			{
				// TryParse accepts any integer string even when no member has that value, so the
				// IsDefined check is what routes unnamed numbers to Other.
				if (Enum.TryParse(TypeId.ToString(), out DeviceType deviceType)
					&& Enum.IsDefined(typeof(DeviceType), deviceType))
				{
					return deviceType;
				}
				return DeviceType.Other;
			}
		}

		public int IsActive { get; set; }

		public int Number { get; set; }

		public int ShowAtHome { get; set; }

		public int IsArmed { get; set; }

		private IEnumerable<ICode> codes;

		public IEnumerable<ICode> Codes
		{
			get { return codes; }
			set { SetProperty(ref codes, value); }
		}


		public int ExternalId { get; set; }

		public int TypeId { get; set; }

		public IController Controller { get; set; }

		private bool isWidget;

		public bool IsWidget
		{
			get { return isWidget; }
			set { SetProperty(ref isWidget, value); }
		}

		public DateTime LastUpdate { get; set; }

		internal Guid UpdateId { get; set; }

		public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, string.Empty);

		#endregion

		/// <summary>
		/// ToString returns Name unchanged, so it is null when no name has been set.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
