namespace SmartHome.Boiler.Common.Enums
{
    /// <summary>
    /// Enumuration scenarios types.
    /// </summary>
    public enum ScenariosType
    {
        /// <summary>
        /// The family.
        /// </summary>
        Family,

        /// <summary>
        /// The no lunch.
        /// </summary>
        NoLunch,

        /// <summary>
        /// The midday.
        /// </summary>
        Midday,
        
        /// <summary>
        /// The all day.
        /// </summary>
        AllDay
    }
}
