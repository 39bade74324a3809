/*
 * Immutable snapshot of an SD card's total and remaining capacity, card id and state, all fixed in
 * the constructor.
 */
namespace SmartHome.Camera.Models
{
    public class SdCardInfo
    {
        private int TotalCapacity { get; }
        private int RemainCapacity { get; }
        private int SdCardId { get; }
        private int State { get; }

        public SdCardInfo(int totalCapacity, int remainCapacity, int sdCardId, int state)
        {
            TotalCapacity = totalCapacity;
            RemainCapacity = remainCapacity;
            SdCardId = sdCardId;
            State = state;
        }
    }
}
