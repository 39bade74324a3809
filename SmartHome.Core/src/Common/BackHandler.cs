namespace SmartHome.Core.Common
{
    /// <summary>
    /// Passed to back-press handlers so one of them can mark the press as consumed.
    /// </summary>
    public class BackHandler
    {
        /// <summary>
        /// used for ignoring if the event was handled.
        /// </summary>
        public bool IsHandle { get; set; }
    }
}
