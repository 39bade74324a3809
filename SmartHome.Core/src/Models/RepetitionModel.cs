/*
 * Repetition option built on DeviceTypeModel over RepetitionType. It adds an IsSelected flag that
 * is stored through SetProperty so list bindings can track it.
 */
using MvvmCross.Localization;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class RepetitionModel : DeviceTypeModel<RepetitionType>
	{
		private bool isSelected;

		public bool IsSelected
		{
			get { return isSelected; }
			set { SetProperty(ref isSelected, value); }
		}

		public RepetitionModel(RepetitionType repetition)
			: base(repetition)
		{
		}
	}
}
