// Stands in for the app's outside world (web API, MQTT broker, camera cloud, LAN controller and
// camera) as a console program on loopback. Usage: SmartHome.StubServer [--http 5080] [--mqtt 1883] [--no-lan] [--quiet]
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace SmartHome.StubServer
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            int Arg(string name, int fallback) { int i = Array.IndexOf(args, name); return i >= 0 && i + 1 < args.Length && int.TryParse(args[i + 1], out var v) ? v : fallback; }
            bool quiet = args.Contains("--quiet");

            await using var server = await StubServer.StartAsync(Arg("--http", 5080), Arg("--mqtt", 1883), !args.Contains("--no-lan"), quiet ? null : Console.WriteLine);
            Console.WriteLine("Stand-in server on loopback. Set these for the app:");
            foreach (var kv in server.Environment) Console.WriteLine($"export {kv.Key}={kv.Value}");
            Console.WriteLine("Stand-in-only calls (form posts): /stub/controllers/claim pin=&name=  /stub/recent controller_id=[&device_type_id=&device_subtype_id=&code=]");
            Console.WriteLine("                                  /stub/tokens/expire email=  /stub/messages/reply message_id=&message=");
            Console.WriteLine("Ctrl+C stops.");

            var done = new TaskCompletionSource();
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; done.TrySetResult(); });
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.TrySetResult(); });
            await done.Task;
            return 0;
        }
    }
}
