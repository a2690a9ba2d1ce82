using Xunit;

// Mono builds WCF clients from the configuration unsafely when several threads build their first
// one at once, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
