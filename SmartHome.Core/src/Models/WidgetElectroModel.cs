/*
 * Electrical widget holding a voltage, a supply voltage and an update time string. Unlike the
 * other widgets in this set, its UpdateData does not call the base update. It copies only these
 * three values and UpdateGuid, and ignores sources of any other widget type.
 */
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
	public class WidgetElectroModel : BaseWidget
	{
		private float voltage;
		private float supplyVoltage;
		private string updateTime;

		public override WidgetType WidgetType => WidgetType.Electro;

		public float Voltage
		{
			get { return voltage; }
			set { SetProperty(ref voltage, value); }
		}

		public float SupplyVoltage
		{
			get { return supplyVoltage; }
			set { SetProperty(ref supplyVoltage, value); }
		}

		public string UpdateTime
		{
			get { return updateTime; }
			set { SetProperty(ref updateTime, value); }
		}

		public override void UpdateData(BaseWidget widget)
		{
			switch (widget)
			{
				case WidgetElectroModel electro:
					{
						Voltage = electro.Voltage;
						SupplyVoltage = electro.SupplyVoltage;
						// This reads the source's private field, which is allowed within the same
						// class and holds the same value as its UpdateTime property.
						UpdateTime = electro.updateTime;
						UpdateGuid = widget.UpdateGuid;
						break;
					}
			}
		}
	}
}
