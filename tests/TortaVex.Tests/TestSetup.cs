using Xunit;

// The tests share the static user settings and the files next to the exe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
