namespace SmartHome.Boiler.Models
{
    using Common.Enums;

    /// <summary>
    /// Represents information about boiler.
    /// </summary>
    public class BoilerInfo
    {
        /// <summary>
        /// Gets or sets boiler identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }
        
        /// <summary>
        /// Gets or sets type of temperature.
        /// </summary>
        /// <value>
        /// The type of the temperature.
        /// </value>
        public TemperatureType TemperatureType { get; set; }

        /// <summary>
        /// Gets or sets current temperature.
        /// </summary>
        /// <value>
        /// The current temperature.
        /// </value>
        public int CurrentTemperature { get; set; }

        /// <summary>
        /// Gets or sets current radiator temperature.
        /// </summary>
        /// <value>
        /// The current radiator temperature.
        /// </value>
        public int CurrentRadiatorTemperature { get; set; }

        /// <summary>
        /// Gets or sets current water temperature.
        /// </summary>
        /// <value>
        /// The current water temperature.
        /// </value>
        public int CurrentWaterTemperature { get; set; }

        /// <summary>
        /// Gets or sets radiator temperature.
        /// </summary>
        /// <value>
        /// The radiator temperature.
        /// </value>
        public float SetRadiatorTemperature { get; set; }

        /// <summary>
        /// Gets or sets water temperature.
        /// </summary>
        /// <value>
        /// The water temperature.
        /// </value>
        public float SetWaterTemperature { get; set; }

        /// <summary>
        /// True in the sample data alongside RadiatorMode.Scheduled, but nothing shown keeps the
        /// two consistent. A writer changing one must set the other. This flag is also the only
        /// member of BoilerInfo without a doc comment, so its meaning is defined only by how
        /// callers read it.
        /// </summary>
        public bool IsRadiatorAutoMode { get; set; }

        /// <summary>
        /// Gets or sets radiator mode.
        /// </summary>
        /// <value>
        /// The radiator mode.
        /// </value>
        public RadiatorMode RadiatorMode { get; set; }

        /// <summary>
        /// Gets or sets mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public BoilerMode Mode { get; set; }
    }
}
