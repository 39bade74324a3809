using System;
using System.IO;
using MvvmCross.Platform.Logging;

namespace SmartHome.Host
{
    /// <summary>
    /// The app's log, appended to a file in the data folder so it stays off the screen.
    /// Messages are formatted only when args are given (they may hold braces).
    /// </summary>
    public class FileLog : IMvxLog
    {
        private readonly string path;

        public FileLog(string path)
        {
            this.path = path;
        }

        public void Trace(string message, params object[] args) => Write("Trace", message, args);

        public void Debug(string message, params object[] args) => Write("Debug", message, args);

        public void Error(string message, params object[] args) => Write("Error", message, args);

        private void Write(string level, string message, object[] args)
        {
            var text = args == null || args.Length == 0 ? message : string.Format(message, args);
            // A late background task may still log after its data folder was removed (a finished test run).
            lock (this)
                try { File.AppendAllText(path, $"{DateTime.Now:HH:mm:ss.fff} [{level}] {text}{Environment.NewLine}"); }
                catch (DirectoryNotFoundException) { }
        }
    }
}
