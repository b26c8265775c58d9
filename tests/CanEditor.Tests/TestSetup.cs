using Xunit;

// The program keeps one configuration (MainForm.GetConfP()) for the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
