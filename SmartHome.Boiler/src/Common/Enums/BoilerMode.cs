namespace SmartHome.Boiler.Common.Enums
{
    /// <summary>
    /// Winter is the first member, so it is the value of an unset Mode.
    /// </summary>
    public enum BoilerMode
    {
        /// <summary>
        /// The winter mode.
        /// </summary>
        Winter,

        /// <summary>
        /// The summer mode.
        /// </summary>
        Summer,

        /// <summary>
        /// The holiday mode.
        /// </summary>
        Holiday,

        /// <summary>
        /// The off mode.
        /// </summary>
        Off,

        /// <summary>
        /// The partial load mode.
        /// </summary>
        PartialLoad
    }
}
