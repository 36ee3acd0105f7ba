using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.ManagedOperations.Localization;
using Fentania.Utils;

namespace Fentania.ManagedOperations
{
    /// <summary>
    /// Bit flags. Errors and Warnings are combined with Completed. Active groups the three states
    /// that are not yet finished.
    /// </summary>
    [Flags]
    public enum ManagedOperationStatus
    {
        Created = 0x1,
        Suspended = 0x2,
        Running = 0x4,
        Cancelled = 0x8,
        Completed = 0x10,
        TimeExpired = 0x20,
        Finalized = 0x40,
        FinalizePending = 0x80,
        [Browsable(false)]
        Errors = 0x100,
        [Browsable(false)]
        Warnings = 0x200,
        CompletedWithErrors=Completed|Errors,
        CompletedWithWarnings=Completed|Warnings,
        CompletedWithErrorsAndWarnings=Completed|Errors|Warnings,
        [Browsable(false)]
        Active=Created|Suspended|Running
    }
    [Flags]
    public enum TraceMessageTypes
    {
        /// <summary>
        /// Zero, so Info cannot be tested with a flag check; it simply means neither Error nor
        /// Warning is set.
        /// </summary>
        Info = 0x0,
        Error = 0x1,
        Warning = 0x2,
        ErrorAndWarning = Error|Warning
    }
    public enum TracingStrategy
    {
        OwnLevel,
        CopyToParent,
        RootLevel
    }
    public enum InternalManagedOperationStatus
    {
        None = 0,
        Suspending,
        Cancelling,
        Resuming
    }
    public enum ManagedOperationZoneTypes
    {
        Global,
        Local,
        None
    }
    public enum ManagedOperationRuntimeStatus
    {
        Unknown,
        Executing,
        Finalized
    }

    /// <summary>
    /// Interface defines basic method of managed operation api
    /// </summary>
    public interface IManagedOperation
    {
        /// <summary>
        /// Managed operation name
        /// </summary>
        String Name { get; set; }
        /// <summary>
        /// Collection of subprocesses
        /// </summary>
        ICollection<IManagedOperation> SubProcesses { get; }
        /// <summary>
        /// Managed operation status
        /// </summary>
        ManagedOperationStatus Status { get; }
        /// <summary>
        /// Run time message 
        /// </summary>
        String Message { get; set; }
        /// <summary>
        /// Total steps in managed operations process
        /// </summary>
        Int32 TotalStep { get; set; }
        /// <summary>
        /// Current step of managed operation
        /// </summary>
        Int32 CurrentStep { get; set; }

        /// <summary>
        /// Managed operation id
        /// </summary>
        Guid Id { get; }
        /// <summary>
        /// Code delegate for managed operation
        /// </summary>
        Action<IManagedOperation> ProcessCode { get; set; }
        /// <summary>        
        /// Create subprocess (looks like process, not linked with main process)
        /// </summary>
        /// <param name="index">Index in collection IManagedOperation.SubProcesses</param>
        ManagedOperationItem CreateSubProcess(ManagedOperationItem item, Int32? index);
        /// <summary>
        /// Start managed operation with code
        /// </summary>
        void Start(Action<IManagedOperation> processCode);
        /// <summary>
        /// Run managed operation with process code was set in ProcessCode property
        /// </summary>
        void Start();
        /// <summary>
        /// Increments IManagedOperation.CurrentStep, set others parameters
        /// </summary>
        /// <param name="message">New IManagedOperation.Message value</param>
        /// <param name="currentStep">New IManagedOperation.CurrentStep value</param>
        /// <param name="totalStep">New IManagedOperation.TotalStep value</param>
        /// <param name="details">Operation message details</param>
        /// <param name="messageType">Message type value</param>
        void NextStep(String message = null, Int32? currentStep = null, Int32? totalStep = null, String details = null,
                      TraceMessageTypes messageType = TraceMessageTypes.Info);

        /// <summary>
        /// Records a warning entry; HasWarnings then reports whether any exist.
        /// </summary>
        void TraceWarning(String message, String details = null);
        void TraceError(String message, String details = null);

        bool HasErrors { get; }
        bool HasWarnings { get; }

    }

    /// <summary>
    /// Implemented by controllers that need the live operation given to them, as the dialog
    /// controller does.
    /// </summary>
    public interface IManagedOperationProvider
    {
        ManagedOperation Operation { get; set; }
    }

    #region IObjectSpaceHolder interface
    public interface IObjectSpaceHolder
    {
        /// <summary>
        /// Object space where object exists
        /// </summary>
        IObjectSpace ObjectSpace { get; }
    }
    #endregion
    /// <summary>
    /// Controls an operation through its stored record when no live ManagedOperation object is
    /// available.
    /// </summary>
    public interface IOperationManager
    {
        /// <summary>
        /// Fire event ManagedOperation.Resumed
        /// </summary>
        void Resume();
        /// <summary>
        /// Set status ManagedOperationStatus.Supended
        /// </summary>
        void Suspend();
        /// <summary>
        /// Set status ManagedOperationStatus.Cancelled 
        /// </summary>
        void Cancel();
        /// <summary>
        /// Set status ManagedOperationStatus.Running
        /// </summary>
        void Start();
        /// <summary>
        /// Key of the ManagedOperationStorage record; helpers look the record up with
        /// GetObjectByKey.
        /// </summary>
        Object OperationStorageId { get; }

        ManagedOperationStatus OperationStatus { get;  }
        Int32 TotalStep { get; }
        Int32 CurrentStep { get; }

    }
}
