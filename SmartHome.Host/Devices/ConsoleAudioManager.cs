// Stands in for the phone's volume control (IAudioManager): prints the volume set and reports it back.
using System.IO;
using SmartHome.Core.Abstractions;

namespace SmartHome.Host.Devices
{
    public class ConsoleAudioManager : IAudioManager
    {
        private readonly TextWriter output;
        private int volume = 5;

        public ConsoleAudioManager(TextWriter output)
        {
            this.output = output;
        }

        public void SetVolume(int value)
        {
            volume = value;
            output.WriteLine($"(volume {value})");
        }

        public int GetVolume() => volume;
    }
}
