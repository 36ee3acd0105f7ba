/*
 * Long process made of five subprocesses, each running Stage1; Run starts the parent
 * ManagedOperation, whose TracingStrategy is set to CopyToParent.
 */
using System;
using System.Threading;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.Northwind.DC.Operations
{
    public  class Operation3 
    {
        private ManagedOperation Process { get; set; }

        public Operation3(XafApplication app)
        {
            Process = new ManagedOperation(app)
            {
                Name = "Длительный процесс с подпроцессами",
                TracingStrategy = TracingStrategy.CopyToParent
            };
            // Each lambda calls Stage1 when the subprocess runs, so Stage1 reads Count and Timeout
            // at that moment, not their values at this point.
            Process.CreateSubProcess("Подпроцесс 1", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 2", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 3", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 4", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 5", item => Stage1(item));
            // Assigned after the subprocesses exist; Stage1 still sees these values: 5 steps × 15
            // s gives 75 s per subprocess.
            Count = 5;
            Timeout = 15;
        }

        public void Run()
        {
            this.Process.Start();
        }

        private void Stage1(IManagedOperation operation)
        {
            for (int i = 0; i < Count; i++)
            {
                operation.NextStep(String.Format("{0}-й этап", i));
                System.Threading.Thread.Sleep(Timeout * 1000);
            }
        }
        
        public int Count { get; set; }
        public int Timeout { get; set; }
    }
}
