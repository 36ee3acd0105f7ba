// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Threading;
using DevExpress.ExpressApp.Workflow.Server;

namespace DevExpress.ExpressApp.Workflow.CommonServices {
    // A workflow server service that does its work when the server starts, then every DelayPeriod
    // (a run still going is not started again) until the server stops.
    public abstract class BaseTimerService {
        private readonly object running = new object();
        private Timer timer;

        protected BaseTimerService(WorkflowServer server) {
            Server = server;
            DelayPeriod = TimeSpan.FromSeconds(15);
        }
        protected WorkflowServer Server { get; private set; }
        public TimeSpan DelayPeriod { get; set; }
        internal void Start() {
            lock (running) Server.RunService(this, Process, true);
            timer = new Timer(state => Tick(), null, DelayPeriod, DelayPeriod);
        }
        internal void Stop() {
            if (timer != null) timer.Dispose();
            timer = null;
        }
        private void Tick() {
            if (!Monitor.TryEnter(running)) return;
            try {
                Server.RunService(this, Process, false);
            }
            finally {
                Monitor.Exit(running);
            }
        }
        protected abstract void Process();
    }
}
