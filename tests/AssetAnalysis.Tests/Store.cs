using Xunit;

// The stand-in server keeps one store: tests run one at a time, each on a new in-memory store.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
