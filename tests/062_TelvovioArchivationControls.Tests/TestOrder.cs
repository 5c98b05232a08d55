// WinForms under Mono (libgdiplus) crashes when two tests create forms at once: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
