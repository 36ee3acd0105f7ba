/*
 * Step-reporting operation: Stage1 sets four total steps and, for each step, reports a labelled
 * step, advances CurrentStep and sleeps.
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
    public class Operation1 
    {
        public Operation1(XafApplication app)
        {
            this.Count = 4;
            this.Timeout = 15;
        }
        public void Stage1(IManagedOperation operation)
        {
            operation.TotalStep = this.Count;
            for (int i = 0; i < Count; i++)
            {
                operation.NextStep(String.Format("{0}-й этап", i));
                operation.CurrentStep++;

                // Timeout is in seconds: 15 × 1000 = 15000 ms per step, about 60 s for all four.
                System.Threading.Thread.Sleep (this.Timeout*1000 );
            }
       }

        public int Count { get; set; }
        public int Timeout { get; set; }
    }
}
