// Stand-in for MvvmCross 5 (not served by any registry here): the IMvxLog interface and a console log for hosts.
using System;
using MvvmCross.Platform;

namespace MvvmCross.Platform.Logging
{
    /// <summary>Messages are formatted only when args are given (they may hold braces).</summary>
    public interface IMvxLog
    {
        void Trace(string message, params object[] args);

        void Debug(string message, params object[] args);

        void Error(string message, params object[] args);
    }

    public class MvxConsoleLog : IMvxLog
    {
        public void Trace(string message, params object[] args) => Write("Trace", message, args);

        public void Debug(string message, params object[] args) => Write("Debug", message, args);

        public void Error(string message, params object[] args) => Write("Error", message, args);

        private static void Write(string level, string message, object[] args)
            => Console.WriteLine("[" + level + "] " + Mvx.Format(message, args));
    }
}
