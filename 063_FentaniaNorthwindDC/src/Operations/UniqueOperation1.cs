/*
 * Long process with five subprocesses that each run Stage1 for two 5 s steps; Run starts the
 * parent ManagedOperation.
 */
using System;
using System.Threading;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.Northwind.DC.Operations
{
    public class UniqueOperation1
    {
        private ManagedOperation Process { get; set; }

        public UniqueOperation1(XafApplication application)
        {
            // The GUID is a constant, so every UniqueOperation1 hands its ManagedOperation the
            // same identifier.
            Guid guid = new Guid("DCEDA7A6-B8E2-4306-AB52-0B0220C826CD");
            Process = new ManagedOperation (application, guid){Name = "Уникальнаый процесс с подпроцессами"};
            Process.CreateSubProcess("Подпроцесс 1", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 2", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 3", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 4", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 5", item => Stage1(item));
            // Read by Stage1 at run time: 2 × 5 s = 10 s per subprocess, 50 s for all five if they
            // run one after another.
            Count = 2;
            Timeout = 5;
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
