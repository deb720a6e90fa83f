// The tests share this process's working folder, its remoting channels and its WinForms message loops: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
