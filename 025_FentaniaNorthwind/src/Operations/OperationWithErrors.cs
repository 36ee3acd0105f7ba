/*
 * Provides a stage that traces a warning, runs Count steps of Timeout seconds and then traces an
 * error. The defaults are five steps of three seconds.
 */
namespace Fentania.Northwind.Operations
{
    using System.Threading;
    using ManagedOperations;

    [DevExpress.Xpo.NonPersistent]
    public class OperationWithErrors
    {
        public OperationWithErrors()
        {
            Count = 5;
            Timeout = 3;
        }

        public int Count { get; set; }
        public int Timeout { get; set; }

        public void Stage1(IManagedOperation operation)
        {
            operation.TotalStep = Count;

            operation.TraceWarning("Warning");

            for (int i = 0; i < Count; i++)
            {
                operation.NextStep(string.Format("{0}-й этап", i));
                // NextStep gets no step number here, so CurrentStep is raised by one after it.
                operation.CurrentStep += 1;
                Thread.Sleep(Timeout * 1000);
            }

            // The error is only traced, not thrown, so the stage returns normally.
            operation.TraceError("Error");
        }
    }
}
