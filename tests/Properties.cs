// The jobs share one process's windows and one data folder setting: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
