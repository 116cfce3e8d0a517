using Xunit;

// Windows Forms under Mono runs on one UI thread: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
