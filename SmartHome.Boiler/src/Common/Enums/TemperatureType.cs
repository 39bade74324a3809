namespace SmartHome.Boiler.Common.Enums
{
    /// <summary>
    /// Celsius is the default for any unset TemperatureType.
    /// </summary>
    public enum TemperatureType
    {
        /// <summary>
        /// The celsium.
        /// </summary>
        Celsius,

        /// <summary>
        /// The fahrenheit.
        /// </summary>
        Fahrenheit
    }
}
