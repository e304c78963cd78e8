using Xunit;

// The tests share Config's static settings and the window system, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
