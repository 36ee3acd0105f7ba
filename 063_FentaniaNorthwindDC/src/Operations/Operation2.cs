/*
 * Self-contained long process: the constructor builds a named ManagedOperation whose code is
 * Stage1, and Run starts it.
 */
using System;
using System.Threading;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.Northwind.DC.Operations
{
    public  class Operation2
    {
        private ManagedOperation Process { get; set; }

        public Operation2(XafApplication application)
        {
            Process = new ManagedOperation(application)
            {
                Name = "Длительный процесс c прогрессом",
                ProcessCode = item => Stage1(item)
            };
            Count = 4;
            this.Timeout = 15;
            // TotalStep is fixed here from Count; changing Count afterwards changes the loop but
            // not TotalStep.
            Process.TotalStep = Count;
        }
        
        public void Run()
        {
            this.Process.Start();
        }

        private void Stage1(IManagedOperation operation)
        {
            for (int i = 0; i < Count; i++)
            {
                // The step index is passed along with the label; four steps of 15 s each take
                // about 60 s.
                operation.NextStep(String.Format("{0}-й этап", i), i);
                System.Threading.Thread.Sleep(Timeout * 1000);
            }
        }
        
        public int Count { get; set; }
        public int Timeout { get; set; }
    }
}
