/*
 * Demo stage that records a warning, runs Count timed steps and then records an error.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.FeatureCenter.Operations {
    [NonPersistent]
    public class OperationWithErrors {

        #region Конструктор
        public OperationWithErrors() {
            Count = 5;
            Timeout = 3;
        }
        #endregion

        #region Stage1
        public void Stage1(IManagedOperation operation) {

            // With the defaults this gives 5 steps of 3 seconds each, about 15 seconds in total
            // between the warning and the error.
            operation.TotalStep = Count;
            operation.TraceWarning("Warning", null);
            for (int i = 0; i < Count; i++)
            {
                operation.NextStep(string.Format("{0}-й этап", i), null, null, null, TraceMessageTypes.Info);
                operation.CurrentStep += 1;
                System.Threading.Thread.Sleep(Timeout * 1000);
            }

            // The error is traced rather than thrown, so the stage still returns normally.
            operation.TraceError("Error", null);
        }
        #endregion


        #region Свойства

        public int Count { get; set; }

        public int Timeout { get; set; }

        #endregion
    }
}
