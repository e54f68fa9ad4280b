// The tests share one database (the stand-in) and the login's one-time rows: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
