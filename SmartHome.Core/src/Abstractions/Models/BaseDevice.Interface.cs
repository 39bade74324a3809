/*
 * Minimal device contract: ids, a controller id, a name, a settable numeric TypeId and a read-only
 * DeviceType.
 */
using SmartHome.Core.Common.Enums;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IBaseDevice
    {
        int Id { get; set; }
        int ControllerId { get; set; }
        string Name { get; set; }
        int TypeId { get; set; }
        DeviceType Type { get; }
    }
}
