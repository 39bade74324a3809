/*
 * Maps the device subtype enum to the text names the API expects.
 */
namespace SmartHome.Core.Common.Enums
{
    public static class Mappers
    {
        /// <summary>
        /// Преобразования для API
        /// </summary>
        public static string ToApi(this DeviceSubType deviceSubType)
        {
            switch (deviceSubType)
            {
                case DeviceSubType.Unknown:
                    return "DEVICE_FAMILY_UNKNOWN";
                case DeviceSubType.Radio:
                    return "DEVICE_FAMILY_RADIO";
                case DeviceSubType.Ir:
                    return "DEVICE_FAMILY_IR";
                case DeviceSubType.EBus:
                    return "DEVICE_FAMILY_EBUS";
                // Any value outside the four named cases, including enum members added later,
                // falls back to the same name as Unknown.
                default:
                    return "DEVICE_FAMILY_UNKNOWN";
            }

        }
    }
}
