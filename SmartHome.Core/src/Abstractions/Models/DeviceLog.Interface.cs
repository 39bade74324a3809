/*
 * Device log entry contract; the date is a string and New is an int.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface IDeviceLog
    {
        int Id { get; set; }
        int ControllerId { get; set; }
        int DeviceId { get; set; }
        string Name { get; set; }
        int CodeExternalId { get; set; }
        string DateString { get; set; }
        int New { get; set; }
    }
}
