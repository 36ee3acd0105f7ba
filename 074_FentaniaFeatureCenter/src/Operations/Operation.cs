/*
 * Three long-running demo operations that report progress through IManagedOperation. Each step's
 * message formats the loop index.
 */
using System.Threading;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.FeatureCenter.Operations {
    #region Class Operation1
    [NonPersistent]
    public class Operation1 {

        #region Конструктор
        public Operation1(XafApplication app) {
            Count = 4;
            Timeout = 15;
        }
        #endregion

        #region Stage1
        public void Stage1(IManagedOperation operation) {
            // The total is taken from Count when the stage starts, and the loop advances
            // CurrentStep itself after each message.
            operation.TotalStep = Count;
            for (int i = 0; i < Count; i++){
                operation.NextStep(string.Format("{0}-й этап", i), null, null, null, TraceMessageTypes.Info);
                operation.CurrentStep += 1;
                Thread.Sleep(Timeout * 1000);
            }
        }
        #endregion



        #region Свойства

        public int Count { get; set; }

        public int Timeout { get; set; }

        #endregion
    }

    #endregion

    #region Class Operation2
    /// <summary>
    /// Wraps its own ManagedOperation, whose process code runs Stage1 when Run is called.
    /// </summary>
    public class Operation2 {

        #region Private Properties
        private ManagedOperation Process { get; set; }
        #endregion

        #region Конструктор
        public Operation2(XafApplication application) {
            Process = new ManagedOperation(application) { Name = "Длительный процесс c прогрессом", ProcessCode = item => Stage1(item) };
            Count = 4;
            Timeout = 15;

            // TotalStep is set once here from Count (4). A later change to Count changes the
            // number of loop iterations but not this total.
            Process.TotalStep = Count;
        }
        #endregion

        #region Run
        public void Run() {
            Process.Start();
        }
        #endregion

        #region Stage1
        private void Stage1(IManagedOperation operation) {
            for (int i = 0; i < Count; i++) {
                // Unlike Operation1, this passes the index as the second argument and does not
                // touch CurrentStep.
                operation.NextStep(string.Format("{0}-й этап", i), i, null, null, TraceMessageTypes.Info);
                Thread.Sleep(Timeout * 1000);
            }
        }
        #endregion


        #region Свойства

        public int Count { get; set; }

        public int Timeout { get; set; }

        #endregion
    }

    #endregion

    #region Class Operation3

    /// <summary>
    /// Runs five sub-processes, each executing Stage1, with tracing at the root level.
    /// </summary>
    public class Operation3 {

        #region Private Properties
        private ManagedOperation Process { get; set; }
        #endregion

        #region Конструктор
        public Operation3(XafApplication app) {
            Process = new ManagedOperation(app) { Name = "Длительный процесс с подпроцессами", TracingStrategy = TracingStrategy.RootLevel };
            // The lambdas only run after Start, so they read the Count and Timeout values set
            // below: 5 steps × 15 s = 75 s per sub-process.
            Process.CreateSubProcess("Подпроцесс 1", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 2", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 3", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 4", item => Stage1(item));
            Process.CreateSubProcess("Подпроцесс 5", item => Stage1(item));
            Count = 5;
            Timeout = 15;
        }
        #endregion

        #region Run
        public void Run(){
            Process.Start();
        }
        #endregion
        #region Stage1
        private void Stage1(IManagedOperation operation) {
            for (int i = 0; i < Count; i++) {
                operation.NextStep(string.Format("{0}-й этап", i), null, null, null, TraceMessageTypes.Info);
                Thread.Sleep(Timeout * 1000);
            }
        }
        #endregion


        #region Свойства

        public int Count { get; set; }

        public int Timeout { get; set; }

        #endregion
    }

    #endregion
}
