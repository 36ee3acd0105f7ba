/*
 * Starts one managed operation with five subprocesses that all run the same stage: Count sleeps of
 * Timeout seconds, five steps of fifteen seconds by default.
 */
namespace Fentania.Northwind.Operations
{
    using ManagedOperations;
    using DevExpress.ExpressApp;
    using System.Threading;

    public class Operation3
    {
        public Operation3(XafApplication app)
        {
            // The subprocesses' traces go to the root process's log.
            Process = new ManagedOperation(app)
            {
                Name = "Длительный процесс с подпроцессами",
                TracingStrategy = TracingStrategy.RootLevel,
            };
            // Each lambda calls Stage1 only when its subprocess runs, so Count and Timeout are
            // read then. That is why setting them after these lines still takes effect.
            Process.CreateSubProcess("Подпроцесс 1", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 2", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 3", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 4", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 5", item => Stage1(item));

            Count = 5;
            Timeout = 15;
        }

        private ManagedOperation Process { get; set; }
        public int Count { get; set; }
        public int Timeout { get; set; }

        public void Run()
        {
            Process.Start();
        }

        private void Stage1(IManagedOperation operation)
        {

            for (int i = 0; i < Count; i++)
            {
                // No step number or TotalStep is given here; only the step caption is reported.
                operation.NextStep(string.Format("{0}-й этап", i));
                // With the defaults each subprocess sleeps 5 × 15 = 75 seconds.
                Thread.Sleep(Timeout * 1000);
            }
        }
    }
}
