/*
 * Ack result codes from 0x270C to 0x270F, where 0x270D means success.
 */
namespace SmartHome.Camera.Common.Enums
{
    public enum ResultType
    {
        PassworError = 0x270F,
        NetError = 0x270E,
        Success = 0x270D,
        InsufficientPermissions = 0x270C
    }
}
