/*
 * Starts a named managed operation whose code runs Count steps, each a sleep of Timeout seconds.
 * The defaults are four steps of fifteen seconds.
 */
namespace Fentania.Northwind.Operations
{
    using ManagedOperations;
    using DevExpress.ExpressApp;
    using System.Threading;

    public class Operation2
    {
        public Operation2(XafApplication application)
        {
            Process = new ManagedOperation(application)
            {
                Name = "Длительный процесс c прогрессом",
                ProcessCode = item => Stage1(item),
            };
            Count = 4;
            Timeout = 15;

            // TotalStep is copied from Count at construction, so a later change to Count leaves
            // TotalStep at 4.
            Process.TotalStep = Count;
        }

        private ManagedOperation Process {get;set;}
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
                // Steps are numbered from 0, so with four steps the last is reported as 3.
                operation.NextStep(string.Format("{0}-й этап", i), i);
                Thread.Sleep(Timeout * 1000);
            }
        }
    }
}
