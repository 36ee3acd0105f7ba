/*
 * Implements IManagedOperation as a stub that only keeps state in memory. A new instance gets a
 * fresh Guid, Created status and a TotalStep of 1. Start stores the delegate and sets Running but
 * does not call it, and the step and trace members keep no messages.
 */
using System;
using System.Collections.Generic;
using Fentania.ManagedOperations;

namespace Fentania.BC.BusinessOperations {
    public class ManagedOperationStub : IManagedOperation {
        public Guid Id { get; private set; }
        public string Name { get; set; }
        public ICollection<IManagedOperation> SubProcesses { get; private set; }
        public ManagedOperationStatus Status { get; private set; }
        public string Message { get; set; }
        public int TotalStep { get; set; }
        public int CurrentStep { get; set; }
        public Action<IManagedOperation> ProcessCode { get; set; }
        public ManagedOperationStub() {
            Status = ManagedOperationStatus.Created;
            TotalStep = 1;
            Id = Guid.NewGuid();
        }

        #region IManagedOperation Members

        /// <summary>
        /// The list is created on the first call, so SubProcesses stays null until a sub-process is
        /// added. The index is not used, and items are always appended.
        /// </summary>
        public ManagedOperationItem CreateSubProcess(ManagedOperationItem item, int? index) {
            if(SubProcesses == null) {
                SubProcesses = new List<IManagedOperation>();
            }
            SubProcesses.Add(item);
            return item;
        }

        public void Start(Action<IManagedOperation> processCode) {
            ProcessCode = processCode;
            Start();
        }

        public void Start() {
            Status = ManagedOperationStatus.Running;
        }

        /// <summary>
        /// Only the step counters are updated, and a null argument leaves its counter as it was.
        /// The message, details and message type are discarded.
        /// </summary>
        public void NextStep(string message = null, int? currentStep = null, int? totalStep = null, string details = null, TraceMessageTypes messageType = TraceMessageTypes.Info) {
            if(currentStep.HasValue) {
                CurrentStep = currentStep.Value;
            }
            if(totalStep.HasValue) {
                TotalStep = totalStep.Value;
            }
        }

        /// <summary>
        /// The stub always reports no errors and no warnings, because the trace methods below
        /// record nothing.
        /// </summary>
        public bool HasErrors {
            get { return false; }
        }
        public bool HasWarnings {
            get { return false; }
        }

        public void TraceWarning(string message, string details = null) {
        }

        public void TraceError(string message, string details = null) {
        }

        #endregion
    }
}
