using Xunit;

// Every input is a static shared by all classes, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
