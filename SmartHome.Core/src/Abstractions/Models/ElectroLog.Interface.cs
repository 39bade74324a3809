/*
 * Electrical log entry contract with voltage, current and supply voltage as ints, and a Have field
 * beside voltage and current.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface IElectroLog
    {
        int Id { get; set; }
        int ControllerId { get; set; }
        int ExternalId { get; set; }
        int DeviceId { get; set; }
        string Name { get; set; }
        /// <summary>
        /// Both dates are kept as strings, and nothing in this contract parses them.
        /// </summary>
        string DateLastSeenString { get; set; }
        string DateString { get; set; }
        int Available { get; set; }
        int Voltage { get; set; }
        int HaveVoltage { get; set; }
        int Current { get; set; }
        int HaveCurrent { get; set; }
        int SupplyVoltage { get; set; }
        int New { get; set; }
    }
}
