/*
 * Immutable pair of the command type a device acknowledged and its result code, fixed at
 * construction.
 */
using SmartHome.Camera.Common.Enums;

namespace SmartHome.Camera.Common
{
    public class AckResult
    {
        public AckResult(MessageType message, ResultType type)
        {
            Message = message;
            Result = type;
        }

        public MessageType Message { get; }
        public ResultType Result { get; }
    }
}
