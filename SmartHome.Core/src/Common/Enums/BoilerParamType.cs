namespace SmartHome.Core.Common.Enums
{
    /// <summary>
    /// Sent by member name as param_name to ariston/set-params/, so the names are the boiler
    /// payload keys of BoilerJsonModel that carry a single int value.
    /// </summary>
    public enum BoilerParamType
    {
        mode_dhw,
        mode_heating,
        mode_therm
    }
}
