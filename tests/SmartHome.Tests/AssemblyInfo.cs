using System.Runtime.CompilerServices;
using Xunit;

// The jobs' tests share the MvvmCross container, environment settings and fixed LAN ports.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartHome.Tests
{
    internal static class TestSettings
    {
        /// <summary>
        /// Every SMARTHOME_* address points at the loopback stand-in server before any test runs,
        /// so no test reaches an address the code names.
        /// </summary>
        [ModuleInitializer]
        internal static void PointAtTheStandIn() => _ = JobHarness.Server;
    }
}
