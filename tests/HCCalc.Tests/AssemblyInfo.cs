// WinForms under Mono is not safe to drive from two test threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
