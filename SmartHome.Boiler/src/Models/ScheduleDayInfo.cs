namespace SmartHome.Boiler.Models
{
    using System;
    using Common.Enums;

    /// <summary>
    /// Represents schedule day info.
    /// </summary>
    public class ScheduleDayInfo
    {
        /// <summary>
        /// Gets or sets day type.
        /// </summary>
        /// <value>
        /// The day.
        /// </value>
        public DayType Day { get; set; }

        /// <summary>
        /// Gets or sets start time.
        /// </summary>
        /// <value>
        /// The start time.
        /// </value>
        public TimeSpan StartTime { get; set; }

        /// <summary>
        /// Gets or sets end time.
        /// </summary>
        /// <value>
        /// The end time.
        /// </value>
        public TimeSpan EndTime { get; set; }
    }
}
