// The engine stand-in is one player for the whole process: tests that run it go one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
