/*
 * Serializable event data carrying only an exception message, so it can cross application domains.
 */
using System;

namespace Fentania.Workflow.Server {
    [Serializable]
    public class ExceptionEventArgs : EventArgs {
        public string Message { get; private set; }
        public ExceptionEventArgs(string message) {
            Message = message;
        }
    }
}
