using Xunit;

// GUserProcess.Current is one static per process: test classes that set it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
