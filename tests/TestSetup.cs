using Xunit;

// The tests share one program folder and its databases, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
