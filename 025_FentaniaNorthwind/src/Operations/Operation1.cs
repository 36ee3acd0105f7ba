/*
 * Runs a managed-operation stage of Count steps. Each step looks up the Order class caption and
 * then sleeps Timeout seconds. The defaults are ten steps and three seconds.
 */
namespace Fentania.Northwind.Operations
{
    using Utils;
    using ManagedOperations;
    using System.Threading;
    using DevExpress.ExpressApp;
    using System;
    using BC.Numerators;
    using Documents;

    [DevExpress.Xpo.NonPersistent]
    public class Operation1
    {
        public Operation1(DevExpress.ExpressApp.XafApplication app)
        {
            Count = 10;
            Timeout = 3;
        }

        public int Count { get; set; }
        public int Timeout { get; set; }

        public void Stage1(IManagedOperation operation)
        {
            var numerManager = Fentania.BC.Numerators.NumeratorManager.Instance;

            // Fails before any step when the numerator manager singleton is missing.
            if (numerManager == null)
                throw new InvalidOperationException("NumeratorManager is unaccessable");

            // TotalStep is set before the loop, so progress runs from 1 of 10 up to 10 of 10 with
            // the defaults.
            operation.TotalStep = Count;

            for (int i = 1; i <= Count; i++)
            {
                operation.NextStep(string.Format("{0}-й этап", i), i);

                try
                {
                    // The caption is discarded; only whether the lookup throws matters.
                    DevExpress.ExpressApp.Utils.CaptionHelper.GetClassCaption(typeof(Order).FullName);
                }
                catch (Exception ex)
                {
                    // A caption lookup failure is wrapped and thrown, so the operation stops and
                    // reports it.
                    var newEx = new InvalidOperationException("CaptionHelper is unaccessable", ex);
                    throw newEx;
                }

                // Timeout is in seconds, so with the defaults the stage sleeps 10 × 3 = 30 seconds
                // in all.
                Thread.Sleep(Timeout * 1000);
            }
        }
    }
}
