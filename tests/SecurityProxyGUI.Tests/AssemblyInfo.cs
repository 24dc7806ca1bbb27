using Xunit;

// The program keeps its state in statics (CProgram, CLanguage), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
