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
        AllDay,

        /// <summary>
        /// The absence.
        /// </summary>
        Absence,

        /// <summary>
        /// The comfort level 1.
        /// </summary>
        ComfortLevel1,

        /// <summary>
        /// The energy saving.
        /// </summary>
        EnergySaving,

        /// <summary>
        /// The comfort level 2.
        /// </summary>
        ComfortLevel2
    }
}
