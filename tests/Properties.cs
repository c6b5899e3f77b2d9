using Xunit;

// The phone, the engine and the plugins keep one state each per process, as on the phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
