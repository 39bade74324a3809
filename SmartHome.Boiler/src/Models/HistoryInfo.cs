namespace SmartHome.Boiler.Models
{
    using Common.Enums;

    /// <summary>
    /// Represents info about action in history.
    /// </summary>
    public class HistoryInfo
    {
        /// <summary>
        /// Gets or sets type event.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public HistoryType Type { get; set; }

        /// <summary>
        /// Gets or sets message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }
    }
}
