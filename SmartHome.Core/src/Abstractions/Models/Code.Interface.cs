/*
 * Contract for a code tied to a device by DeviceId, with an unsigned Code value.
 */
namespace SmartHome.Core.Abstractions.Models
{
    public interface ICode
    {
        int Id { get; set; }
        int ExternalId { get; set; }
        int DeviceId { get; set; }
        string Name { get; set; }
        uint Code { get; set; }
        int IsActive { get; set; }
    }
}
