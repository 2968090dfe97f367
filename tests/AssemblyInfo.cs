// One JVM per test process, and the tests share its static Java state: run them one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
