/*
 * Starts a managed operation with a fixed Guid and five subprocesses. Each subprocess runs Count
 * sleeps of Timeout seconds, four steps of fifteen seconds by default.
 */
namespace Fentania.Northwind.Operations
{
    using ManagedOperations;
    using DevExpress.ExpressApp;
    using System.Threading;

    public class UniqueOperation1
    {
        public UniqueOperation1(XafApplication application)
        {
            // The Guid is a constant, so every instance of this class builds its operation with
            // the same identifier.
            Process = new ManagedOperation(application, System.Guid.Parse("DCEDA7A6-B8E2-4306-AB52-0B0220C826CD"))
            {
                Name = "Уникальнаый процесс с подпроцессами"
            };
            // The lambdas read Count and Timeout when they run, so values set after construction
            // apply.
            Process.CreateSubProcess("Подпроцесс 1", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 2", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 3", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 4", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 5", item => Stage1(item));

            Count = 4;
            Timeout = 15;
        }

        /// <summary>
        /// Process has no access modifier, so it is private.
        /// </summary>
        ManagedOperation Process { get; set; }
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
                operation.NextStep(string.Format("{0}-й этап", i));
                Thread.Sleep(Timeout * 1000);
            }
        }
    }
}
