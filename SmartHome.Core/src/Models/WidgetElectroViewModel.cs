/*
 * Provides an electrical widget that holds voltage and supply voltage as change-notifying
 * properties. UpdateData refreshes both readings and the UpdateGuid from another electro widget
 * and leaves DeviceId as it is.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    internal class WidgetElectroViewModel : BaseWidget
    {
        #region Fields

        private float voltage;
        private float supplyVoltage;

        //===============================================

        public int DeviceId { get; set; }

        //===============================================

        public override WidgetType WidgetType => WidgetType.Electro;

        //===============================================

        public float Voltage
        {
            get { return voltage; }
            // MvvmCross SetProperty raises PropertyChanged only when the new value differs, so
            // bound views update on real changes only.
            set { this.SetProperty(ref voltage, value); }
        }

        public float SupplyVoltage
        {
            get { return supplyVoltage; }
            set { this.SetProperty(ref supplyVoltage, value); }
        }

        #endregion
        #region Base override

        public override void UpdateData(BaseWidget widget)
        {
            // A widget of another type leaves every value here, UpdateGuid included, unchanged.
            if (widget is WidgetElectroViewModel w)
            {
                Voltage = w.Voltage;
                SupplyVoltage = w.SupplyVoltage;
                // The source's UpdateGuid is taken together with its readings, so the two stay
                // paired.
                UpdateGuid = widget.UpdateGuid;
            }
        }

        #endregion
    }
}
