/*
 * Holds a snapshot of one boiler's state for display: an identifier, the sensor type, the ambient,
 * radiator and water readings, the radiator and water setpoints, the radiator auto-mode flag, and
 * the radiator and boiler modes. Each property stores into its own field through SetProperty,
 * which raises PropertyChanged only when the new value differs. Refreshing the model with
 * identical readings therefore produces no binding updates. No property reads or changes another,
 * so the values are consistent with each other only if the caller sets them together.
 */
using MvvmCross.Core.ViewModels;
using SmartHome.Boiler.Common.Enums;

namespace SmartHome.Core.Models
{
    public class BoilerInfoModel : MvxNotifyPropertyChanged
    {
        #region Personal members
        private int id;
        private TemperatureType temperatureType;
        /// <summary>
        /// Float fields are compared by exact equality in SetProperty. Writing 21.5 over 21.5
        /// raises nothing, while writing 21.5 over 21.49 raises a notification.
        /// </summary>
        private float currentTemperature;
        private RadiatorMode radiatorMode;
        private float currentRadiatorTemperature;
        private float currentWaterTemperature;
        /// <summary>
        /// Setpoint that pairs with currentRadiatorTemperature; the model never compares the two.
        /// </summary>
        private float setRadiatorTemperature;
        /// <summary>
        /// Setpoint that pairs with currentWaterTemperature; stored as given, with no range check.
        /// </summary>
        private float setWaterTemperature;
        /// <summary>
        /// Independent of radiatorMode: setting either one leaves the other unchanged.
        /// </summary>
        private bool isRadiatorAutoMode;
        /// <summary>
        /// Holds the enum's zero value until the first assignment, as do the other enum fields
        /// here.
        /// </summary>
        private BoilerMode mode;
        #endregion

        #region Public properties
        /// <summary>
        /// Идентификатор котла.
        /// </summary>
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                // Id also notifies, so reusing one instance for another boiler refreshes bindings
                // to the identifier as well as to the readings.
                SetProperty(ref id, value, nameof(Id));
            }
        }

        /// <summary>
        /// Тип датчика температуры котла.
        /// </summary>
        public TemperatureType TemperatureType
        {
            get
            {
                return temperatureType;
            }
            set
            {
                SetProperty(ref temperatureType, value, nameof(TemperatureType));
            }
        }

        /// <summary>
        /// Текущая температура окружающей среды.
        /// </summary>
        public float CurrentTemperature
        {
            get
            {
                return currentTemperature;
            }
            set
            {
                SetProperty(ref currentTemperature, value, nameof(CurrentTemperature));
            }
        }

        /// <summary>
        /// Текущая температура радиатора.
        /// </summary>
        public float CurrentRadiatorTemperature
        {
            get
            {
                return currentRadiatorTemperature;
            }
            set
            {
                SetProperty(ref currentRadiatorTemperature, value, nameof(CurrentRadiatorTemperature));
            }
        }

        /// <summary>
        /// Текущая температура воды.
        /// </summary>
        public float CurrentWaterTemperature
        {
            get
            {
                return currentWaterTemperature;
            }
            set
            {
                SetProperty(ref currentWaterTemperature, value, nameof(CurrentWaterTemperature));
            }
        }

        /// <summary>
        /// Заданная температура радиатора.
        /// </summary>
        public float SetRadiatorTemperature
        {
            get
            {
                return setRadiatorTemperature;
            }
            set
            {
                SetProperty(ref setRadiatorTemperature, value, nameof(SetRadiatorTemperature));
            }
        }

        /// <summary>
        /// Заданная температура воды.
        /// </summary>
        public float SetWaterTemperature
        {
            get
            {
                return setWaterTemperature;
            }
            set
            {
                SetProperty(ref setWaterTemperature, value, nameof(SetWaterTemperature));
            }
        }

        /// <summary>
        /// Установлен ли котл в автоматический режим регулирования температуры радиатора.
        /// </summary>
        public bool IsRadiatorAutoMode
        {
            get
            {
                return isRadiatorAutoMode;
            }
            set
            {
                SetProperty(ref isRadiatorAutoMode, value, nameof(IsRadiatorAutoMode));
            }
        }

        /// <summary>
        /// Режим работы радиатора.
        /// </summary>
        public RadiatorMode RadiatorMode
        {
            get
            {
                return radiatorMode;
            }
            set
            {
                SetProperty(ref radiatorMode, value, nameof(RadiatorMode));
            }
        }

        /// <summary>
        /// Режим работы котла.
        /// </summary>
        public BoilerMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                SetProperty(ref mode, value, nameof(Mode));
            }
        }
        #endregion
    }
}
