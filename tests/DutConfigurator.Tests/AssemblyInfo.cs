// Windows Forms under Mono and the serial ports: one test at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
