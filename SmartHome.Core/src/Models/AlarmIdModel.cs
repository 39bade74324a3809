namespace SmartHome.Core.Models
{
    /// <summary>
    /// Holds only a display title for an alarm event.
    /// </summary>
    public class AlarmIdModel
    {
        #region Public properties
        /// <summary>
        /// Отображаемый заголовок событи.
        /// </summary>
        public string Title { get; set; }
        #endregion
    }
}
