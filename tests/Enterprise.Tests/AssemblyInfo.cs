using Xunit;

// The tests share the program's statics (PBean, ServiceNodeConfig.Current), its files beside the assembly and
// one Windows Forms display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
