/*
 * Provides a stage that reports one step, sleeps Timeout seconds and then throws
 * ApplicationException. TotalStep defaults to five.
 */
namespace Fentania.Northwind.Operations
{
    using ManagedOperations;
    using System.Threading;
    using System;

    [DevExpress.Xpo.NonPersistent]
    public class OperationWithException
    {
        public OperationWithException()
        {
            Count = 5;
            Timeout = 3;
        }

        public int Count { get; set; }
        public int Timeout { get; set; }

        public void Stage1(IManagedOperation operation)
        {
            operation.TotalStep = Count;
            
            operation.NextStep(string.Format("{0}-й этап", 0));
            operation.CurrentStep += 1;
            Thread.Sleep(Timeout*1000);

            // The throw is unconditional, so steps 2 to 5 of TotalStep are never reached.
            throw new ApplicationException();
        }
    }
}
