using Newtonsoft.Json;
using SmartHome.Boiler.Common.Enums;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models
{
    /// <summary>
    /// Контроллер отопления.
    /// </summary>
    public class BoilerModel : IBoiler
    {
        #region Public properties
        /// <summary>
        /// Id устройства родителя.
        /// </summary>
        public int ParamId { get; set; }

        /// <summary>
        /// Имя контроллера.
        /// </summary>
        public string ControllerName { get; set; }

        /// <summary>
        /// Активная зона.
        /// </summary>
        public int ActiveZone { get; set; }

        #region Горячая вода

        /// <summary>
        /// Использование горячей воды (котел часть систем отопления или нет).
        /// </summary>
        public bool HotWaterOn { get; set; }

        /// <summary>
        /// Комфортная температура горячей воды.
        /// </summary>
        public BoilerValue HotWaterComfort { get; set; }

        /// <summary>
        /// Пониженная температура горячей воды.
        /// </summary>
        public BoilerValue HotWaterRedused { get; set; }
        #endregion

        #region Отопление

        /// <summary>
        /// Состояние отопления (вкл/выкл).
        /// </summary>
        public bool HeatingOn { get; set; }

        /// <summary>
        /// Not annotated; it serializes under its own property name.
        /// </summary>
        public bool ThermoregulationOn { get; set; }
        /// <summary>
        /// Seven fixed zone slots rather than a collection, so adding a zone means adding a
        /// property.
        /// </summary>
        public BoilerZone Zone1 { get; set; }
        public BoilerZone Zone2 { get; set; }
        public BoilerZone Zone3 { get; set; }
        public BoilerZone Zone4 { get; set; }
        public BoilerZone Zone5 { get; set; }
        public BoilerZone Zone6 { get; set; }
        public BoilerZone Zone7 { get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// One heating zone. Comfort and Reduced use default JSON names; the thermoregulation pair maps
    /// to "treg_on" and "treg_off".
    /// </summary>
    public class BoilerZone
    {
        /// <summary>
        /// Комфортная температура зоны.
        /// </summary>
        [JsonProperty]
        public BoilerValue Comfort { get; set; }

        /// <summary>
        /// Пониженная температура зоны.
        /// </summary>
        [JsonProperty]
        public BoilerValue Reduced { get; set; }

        /// <summary>
        /// Использование термострата (авторегулировка) по зоне.
        /// </summary>
        [JsonProperty(PropertyName = "treg_on")]
        public BoilerValue ThermoregulationOn { get; set; }

        /// <summary>
        /// Выключена ли терморегулировка по зоне.
        /// </summary>
        [JsonProperty(PropertyName = "treg_off")]
        public BoilerValue ThermoregulationOff { get; set; }
    }

    /// <summary>
    /// A setting with optional bounds. Any of the three can be null when absent from the JSON.
    /// </summary>
    public class BoilerValue
    {
        [JsonProperty]
        public int? Value { get; set; }

        /// <summary>
        /// JSON uses plural names ("lower_limits", "upper_limits") for single values.
        /// </summary>
        [JsonProperty(PropertyName = "lower_limits")]
        public int? LowerLimit { get; set; }

        [JsonProperty(PropertyName = "upper_limits")]
        public int? UpperLimit { get; set; }
    }
}
