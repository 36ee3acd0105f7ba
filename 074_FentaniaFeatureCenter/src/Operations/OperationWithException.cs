/*
 * Demo stage that reports one step and then throws, for testing how a failing managed operation is
 * handled.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.FeatureCenter.Operations {
    [NonPersistent]
    public class OperationWithException {

        #region Конструктор
        public OperationWithException() {
            Count = 5;
            Timeout = 3;
        }
        #endregion

        #region Stage1
        public void Stage1(IManagedOperation operation) {

            // TotalStep is 5, but only step 0 is reported. After a 3-second sleep the
            // ApplicationException stops the stage.
            operation.TotalStep = Count;
            operation.NextStep(string.Format("{0}-й этап", 0), null, null, null, TraceMessageTypes.Info);
            operation.CurrentStep += 1;
            System.Threading.Thread.Sleep(Timeout * 1000);
            throw new ApplicationException();
        }
        #endregion


        #region Свойства

        public int Count { get; set; }

        public int Timeout { get; set; }

        #endregion
    }
}
