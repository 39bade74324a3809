namespace SmartHome.Core.Abstractions
{
    /// <summary>
    /// Управление звуком на устройстве
    /// </summary>
    public interface IAudioManager
    {
        /// <summary>
        /// The value scale is set by the platform implementation; no range is checked at this
        /// level.
        /// </summary>
        void SetVolume(int value);
        int GetVolume();
    }
}
