/*
 * Operation that fails partway: it declares five steps, reports the first, waits 3 s and throws
 * ApplicationException.
 */
using System;
using System.Threading;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.MiddleTier;
using Fentania.ManagedOperations;

namespace Fentania.Northwind.DC.Operations
{
    [NonPersistent]
    public class OperationWithException
    {
        public OperationWithException()
        {
            this.Count = 5;
            this.Timeout = 3;
        }
        public void Stage1(IManagedOperation operation)
        {
            operation.TotalStep = this.Count;

            operation.NextStep(String.Format("{0}-й этап", 0));
            operation.CurrentStep++;

            System.Threading.Thread.Sleep(this.Timeout * 1000);
            // Progress therefore stops at one of the five declared steps; the exception leaves
            // Stage1 to whatever runs it.
            throw new ApplicationException();
        }

        public int Count { get; set; }
        public int Timeout { get; set; }
    }
}
