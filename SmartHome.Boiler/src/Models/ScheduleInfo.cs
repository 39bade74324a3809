namespace SmartHome.Boiler.Models
{
    using System.Collections.Generic;
    using Common.Enums;

    /// <summary>
    /// Represents schedule info.
    /// </summary>
    public class ScheduleInfo
    {
        /// <summary>
        /// Gets or sets temperature type.
        /// </summary>
        /// <value>
        /// The type of the temperature.
        /// </value>
        public TemperatureType TemperatureType { get; set; }

        /// <summary>
        /// Gets or sets min temperature.
        /// </summary>
        /// <value>
        /// The minimum temperature.
        /// </value>
        public int MinTemperature { get; set; }

        /// <summary>
        /// Gets or sets max temperature.
        /// </summary>
        /// <value>
        /// The maximum temperature.
        /// </value>
        public int MaxTemperature { get; set; }

        /// <summary>
        /// Gets or sets scenario type.
        /// </summary>
        /// <value>
        /// The scenario.
        /// </value>
        public ScenariosType Scenario { get; set; }

        /// <summary>
        /// Gets or sets selected days.
        /// </summary>
        /// <value>
        /// The days.
        /// </value>
        public IEnumerable<ScheduleDayInfo> Days { get; set; }
    }
}
