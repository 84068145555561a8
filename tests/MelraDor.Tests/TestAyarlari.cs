using Xunit;

// The tests open Windows Forms windows, which must not run side by side (one line for the whole
// test assembly; the other test files of 038 do not repeat it).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
