using Xunit;

// The forms are WinForms controls: one test at a time, on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
