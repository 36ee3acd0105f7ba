/*
 * Operation that reports diagnostics: a warning before its steps and an error after them, with
 * five 3 s steps in between.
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
    public class OperationWithErrors
    {
        public OperationWithErrors()
        {
            this.Count = 5;
            this.Timeout = 3;
        }
        public void Stage1(IManagedOperation operation)
        {
            operation.TotalStep = this.Count;
            operation.TraceWarning("Warning");
            for (int i = 0; i < Count; i++)
            {
                operation.NextStep(String.Format("{0}-й этап", i));
                operation.CurrentStep++;

                System.Threading.Thread.Sleep(this.Timeout * 1000);
            }
            // The error is traced after all five steps have run, about 15 s in; it is only traced,
            // and Stage1 throws no exception of its own.
            operation.TraceError("Error");
        }

        public int Count { get; set; }
        public int Timeout { get; set; }
    }
}
