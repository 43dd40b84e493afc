// DBManager, MyConstant and Session are static: the tests share them and run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
