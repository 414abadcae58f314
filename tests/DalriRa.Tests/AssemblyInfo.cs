// The app, like a phone, has one Application, one DependencyService and one storage folder: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
