/*
 * Boiler state contract with hot-water, heating and thermoregulation switches, two hot-water
 * values, an active zone and seven fixed zone slots.
 */
using SmartHome.Core.Models;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IBoiler
    {
        int ParamId { get; set; }
        string ControllerName { get; set; }
        /// <summary>
        /// ActiveZone is a plain int, and nothing in this contract ties its value to Zone1 through
        /// Zone7.
        /// </summary>
        int ActiveZone { get; set; }

        bool HotWaterOn { get; set; }
        bool HeatingOn { get; set; }
        bool ThermoregulationOn { get; set; }

        BoilerValue HotWaterComfort { get; set; }
        /// <summary>
        /// Callers and implementers must use the exact spelling Redused.
        /// </summary>
        BoilerValue HotWaterRedused { get; set; }

        BoilerZone Zone1 { get; set; }
        BoilerZone Zone2 { get; set; }
        BoilerZone Zone3 { get; set; }
        BoilerZone Zone4 { get; set; }
        BoilerZone Zone5 { get; set; }
        BoilerZone Zone6 { get; set; }
        BoilerZone Zone7 { get; set; }
    }
}
