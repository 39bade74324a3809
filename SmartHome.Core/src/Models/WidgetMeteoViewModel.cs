/*
 * Provides a weather widget with five readings: temperature, humidity, pressure, voltage and
 * illumination. Each reading is a change-notifying property backed by a private field. UpdateData
 * copies all five readings and the UpdateGuid from another meteo widget, leaves DeviceId untouched
 * and ignores widgets of other types.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Core.Abstractions.Models;
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Models
{
    internal class WidgetMeteoViewModel : BaseWidget
    {
        #region Fields
        /// <summary>
        /// These backing fields are written only through SetProperty, which keeps change
        /// notifications in step with the stored values.
        /// </summary>
        private float temperature;
        private float humidity;
        private int pressure;
        private float voltage;
        private int illumination;

        //===============================================

        public int DeviceId { get; set; }

        //===============================================

        public override WidgetType WidgetType => WidgetType.Meteo;

        //===============================================

        public float Temperature
        {
            get { return temperature; }
            // Assigning a value equal to the current one raises no notification.
            set { this.SetProperty(ref temperature, value); }
        }

        public float Humidity
        {
            get { return humidity; }
            set { this.SetProperty(ref humidity, value); }
        }

        public int Pressure
        {
            get { return pressure; }
            set { this.SetProperty(ref pressure, value); }
        }

        public float Voltage
        {
            get { return voltage; }
            set { this.SetProperty(ref voltage, value); }
        }

        public int Illumination
        {
            get { return illumination; }
            set { this.SetProperty(ref illumination, value); }
        }

        #endregion
        #region Base override

        public override void UpdateData(BaseWidget widget)
        {
            // The type pattern keeps foreign widgets from being read. A mismatch turns the whole
            // refresh into a no-op.
            if (widget is WidgetMeteoViewModel w)
            {
                Temperature = w.Temperature;
                Humidity = w.Humidity;
                Pressure = w.Pressure;
                Voltage = w.Voltage;
                Illumination = w.Illumination;
                // The UpdateGuid is copied after the readings, so it travels with the data it came
                // with.
                UpdateGuid = widget.UpdateGuid;
            }
        }

        #endregion
    }
}
