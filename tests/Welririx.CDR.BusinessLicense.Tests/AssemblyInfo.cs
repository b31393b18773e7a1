using Xunit;

// The stand-in host keeps one shared in-memory database per process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
