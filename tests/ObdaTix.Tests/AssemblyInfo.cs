using Xunit;

// The tests share one data-service stand-in and the static Param; run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
