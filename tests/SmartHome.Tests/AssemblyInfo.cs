using Xunit;

// The jobs' tests share the MvvmCross container, environment settings and fixed LAN ports.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
