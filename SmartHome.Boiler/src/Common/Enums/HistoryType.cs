namespace SmartHome.Boiler.Common.Enums
{
    /// <summary>
    /// Kind of an entry in the boiler history.
    /// </summary>
    public enum HistoryType
    {
    }
}
