using System;
using System.IO;

namespace SmartHome.Host
{
    /// <summary>
    /// Starts the app on the console: registers the platform services, runs App and its start
    /// screen, then reads commands until quit or exit. Data (settings, database, log) lives in the
    /// folder given as the first argument, SMARTHOME_DATA_DIR, or the user's local app data.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var dataDirectory = args.Length > 0 ? args[0]
                : Environment.GetEnvironmentVariable("SMARTHOME_DATA_DIR")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SmartHome");
            var presenter = HostSetup.Initialize(dataDirectory, Console.Out);
            Console.WriteLine(CommandLoop.Help);
            HostSetup.Start();
            new CommandLoop(presenter).Run(Console.In);
        }
    }
}
