namespace SmartHome.Boiler.Models
{
    /// <summary>
    /// Represents report info.
    /// </summary>
    public class ReportInfo
    {
    }
}
