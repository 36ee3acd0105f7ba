using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base.General;
using static DevExpress.Persistent.Base.Tracing;
using DevExpress.Persistent.BaseImpl;
using Fentania.ManagedOperations.Localization;
using Fentania.Utils;

namespace Fentania.ManagedOperations {
    /// <summary>
    /// Describes operation entitie.
    /// </summary>
    public class ManagedOperationItem : IManagedOperation, IDisposable {
        private RuntimeOperationManager _pm;
        private List<ManagedOperationItem> _subProcesses;
        private volatile InternalManagedOperationStatus _internalStatus;
        private ManagedOperationStatus status;
        private DateTime _saveTime = DateTime.Now;
        private List<TraceItem> tiList = new List<TraceItem>();

        /// <summary>
        /// Interval between updates in storage.
        /// </summary>
        protected int IntervalSec { get; set; }

        private ManagedOperationItem Parent { get; set; }

        /// <summary>
        /// Current user token with system information.
        /// </summary>
        protected IntPtr userToken = IntPtr.Zero;

        /// <summary>
        /// Initializes managed operation for concrete application.
        /// </summary>
        /// <param name="application">XAF application where should be managed operation is created.</param>
        /// <param name="id">Unique managed operation process identifier.</param>
        protected ManagedOperationItem(XafApplication application, Guid id) {
            Application = application;
            Status = ManagedOperationStatus.Created;
            IntervalSec = 1;
            ProcessCode = null;
            Id = id;
            TotalStep = 1;
        }

        /// <summary>
        /// Initializes managed operation for concrete application.
        /// </summary>
        /// <param name="application">XAF app.</param>
        public ManagedOperationItem(XafApplication application)
            : this(application, Guid.NewGuid()) {
        }

        /// <summary>
        /// Indicates that current instance is disposed.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="ManagedOperationItem"/> and optionally releases the managed resources.
        /// </summary>
        ~ManagedOperationItem() {
            if (!IsDisposed) {
                Dispose();
            }
        }

        /// <summary>
        /// Indicates that operation finished with at least one error.
        /// </summary>
        public bool HasErrors { get; private set; }

        /// <summary>
        /// Indicate that operation finished with at least one warning.
        /// </summary>
        public bool HasWarnings { get; private set; }

        /// <summary>
        /// Resumes suspended operation. It works asynchronically.
        /// </summary>
        public void Resume() {
            // Only a flag is set here; the running thread acts on it at its next NextStep call, so
            // a task that never reports steps never resumes.
            InternalStatus = InternalManagedOperationStatus.Resuming;
        }

        /// <summary>
        /// Suspends running operation. It works asynchronically.
        /// </summary>
        public void Suspend() {
            // Only a flag is set here; the running thread acts on it at its next NextStep call, so
            // a task that never reports steps never suspends.
            InternalStatus = InternalManagedOperationStatus.Suspending;
        }

        /// <summary>
        /// Cancels current operation in a safest manner.
        /// </summary>
        public void Cancel() {
            // Cancellation always targets the whole tree from the root down, so cancelling any
            // sub-task also flags its parent and all siblings.
            RecursiveHelper.Recursive(GetRootOperation(),
                                      a => a.SubProcesses,
                                      a => a.InternalStatus = InternalManagedOperationStatus.Cancelling);
        }

        /// <summary>
        /// Find parent operation which is root in hierarchy.
        /// </summary>
        /// <returns>Hierarchy root operation.</returns>
        public ManagedOperationItem GetRootOperation() {
            var result = this;
            while (result.Parent != null) {
                result = result.Parent;
            }
            return result;
        }

        private void InternalResume() {
            Status = ManagedOperationStatus.Running;
            OperationManager.Resume();
            InternalStatus = InternalManagedOperationStatus.None;
        }

        private void InternalSuspend() {
            OperationManager.Suspend();
            SynchronizeStore(true);
            InternalStatus = InternalManagedOperationStatus.None;
        }

        private void InternalCancel() {
            // A completed operation stays completed; Completed is tested as a bit flag, so every
            // status that contains it is left untouched.
            if ((Status & ManagedOperationStatus.Completed) == ManagedOperationStatus.Completed)
                return;
            Status = ManagedOperationStatus.Cancelled;
            OperationManager.Cancel(Status);
            InternalStatus = InternalManagedOperationStatus.None;
        }

        private void Sleep() {
            Status = ManagedOperationStatus.Suspended;
            // Blocks the worker thread, polling the store every IntervalSec seconds, until another
            // party writes Running, Cancelled or TimeExpired there.
            while (true) {
                ProcessInternalStatus();
                SynchronizeStore(false);
                if (Status == ManagedOperationStatus.Running) {
                    return;
                }
                if (Status == ManagedOperationStatus.Cancelled || Status == ManagedOperationStatus.TimeExpired) {
                    // Leaves the loop by throwing InterruptException, which RunInternal catches
                    // and turns into a cancelled result.
                    KillThread();
                }
                Thread.Sleep(IntervalSec * 1000);
            }
        }

        /// <summary>
        /// Запустить процесс синхронно. ВАЖНО! Этот метод блокирует текущий поток.
        /// </summary>
        public virtual void Start() {
            OperationManager.CheckUniqueProcess();
            RunInternal();
        }

        public object OperationStorageId { get { return ((IOperationManager)OperationManager).OperationStorageId; } }

        protected void RunInternal() {
            Status = ManagedOperationStatus.Running;
            IsFinalized = false;
            try {
                OperationManager.Start();

                // With sub-processes the operation's own ProcessCode is never run; each child runs
                // in turn on this same thread and its error and warning flags are merged in.
                if (SubProcesses != null && SubProcesses.Count > 0) {
                    NextStep(
                        global::Fentania.ManagedOperations.OperationManager.GetConversionMessage(ManagedOperationStatus.Created,
                                                                                                ManagedOperationStatus.Running), 0, SubProcesses.Count);
                    var i = 0;
                    foreach (var item in SubProcesses) {
                        // Step counter runs 0..Count-1 against a total of Count, so three children
                        // report steps 0, 1 and 2 of 3.
                        NextStep(item.Name, i++);
                        item.Start();
                        HasErrors |= item.HasErrors;
                        HasWarnings |= item.HasWarnings;
                    }
                }
                else {
                    NextStep(
                        global::Fentania.ManagedOperations.OperationManager.GetConversionMessage(ManagedOperationStatus.Created,
                                                                                                ManagedOperationStatus.Running));
                    Execute();
                }
                OperationManager.Complete(HasErrors, HasWarnings);
                // Forced so the completed state reaches the store at once instead of waiting out
                // the IntervalSec throttle.
                SynchronizeStore(true);
                NextStep();
            }
            catch (InterruptException e1) {
                OperationManager.Cancel(e1.Message, ManagedOperationStatus.Cancelled);
            }
            catch (Exception exception) {
                TraceError(exception);
                // Any other exception still completes the operation, but its status is then
                // overridden with CompletedWithErrors.
                OperationManager.Complete(HasErrors, HasWarnings);
                Status = ManagedOperationStatus.CompletedWithErrors;
                NextStep();
            }
            finally {
                // Runs on every path, so Finalized is raised even after a cancel or a failure.
                OnFinalized(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Execute operation code.
        /// </summary>
        protected virtual void Execute() {
            if (ProcessCode != null)
                ProcessCode(this);
        }

        /// <summary>
        /// Run operation synchronously with passed code. ВАЖНО! This method locks current thread.
        /// </summary>
        /// <param name="processCode">Executable process code.</param>
        public void Start(Action<IManagedOperation> processCode) {
            ProcessCode = processCode;
            Start();
        }

        /// <summary>
        /// Operation name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Operation description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Subprocesses for current operation.
        /// </summary>
        public ICollection<ManagedOperationItem> SubProcesses { get { var list = _subProcesses; return list; } }
        /// <summary>
        /// Empty when no sub-process was ever added, because the list is only created by
        /// CreateSubProcess.
        /// </summary>
        ICollection<IManagedOperation> IManagedOperation.SubProcesses { get { return _subProcesses == null ? new IManagedOperation[0] : _subProcesses.ToArray(); } }
        /// <summary>
        /// Internal operation status.
        /// </summary>
        public InternalManagedOperationStatus InternalStatus { get { return _internalStatus; } private set { _internalStatus = value; } }
        /// <summary>
        /// Operation status.
        /// </summary>
        public ManagedOperationStatus Status {
            get { return status; }
            private set {
                if (status == value)
                    return;
                status = value;
                OnStatusChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Currnet operation message.
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Total steps.
        /// </summary>
        public int TotalStep { get; set; }
        /// <summary>
        /// Current operation step.
        /// </summary>
        public int CurrentStep { get; set; }
        /// <summary>
        /// Unique process identifier.
        /// </summary>
        public Guid Id { get; private set; }
        /// <summary>
        /// Executable process code.
        /// </summary>
        public Action<IManagedOperation> ProcessCode { get; set; }

        protected internal RuntimeOperationManager OperationManager {
            get {
                // Locks on this instance; the support thread of ManagedOperation takes the same
                // lock.
                lock (this) {
                    if(_pm == null) {
                        // The user name must be set before the manager is built, so a child copies
                        // its parent's name first.
                        if(string.IsNullOrEmpty(UserFullName)) {
                            SetFullName();
                        }
                        // Children share the root's object space; see CreateObjectSpace.
                        _pm = new RuntimeOperationManager(CreateObjectSpace(), this);
                        Tracer.LogVerboseText(ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.CreateOperationManager));
                    }
                    return _pm;
                }
            }
        }

        public string UserFullName { get; set; }

        private void SetFullName() {
            if (Parent != null) {
                UserFullName = Parent.UserFullName;
            }
            else {
                if(SecuritySystem.CurrentUser is IPerson) {
                    UserFullName = (SecuritySystem.CurrentUser as IPerson).FullName;
                }
                else {
                    UserFullName = SecuritySystem.CurrentUserName;
                }
            }
        }

        /// <summary>
        /// XAF application where operation was created.
        /// </summary>
        public XafApplication Application { get; private set; }

        /// <summary>
        /// The current operation root
        /// </summary>
        public ManagedOperation RootOperation {
            get {
                var current = Parent ?? this;
                // The self-reference check stops the loop if an operation is its own parent. The
                // cast throws when the top of the chain is a plain ManagedOperationItem.
                while (current.Parent != null && current.Parent != current) {
                    current = current.Parent;
                }
                return (ManagedOperation)current;
            }
        }

        /// <summary>
        /// Create new object space for execute current process.
        /// </summary>
        /// <returns>New object space instance.</returns>
        protected virtual IObjectSpace CreateObjectSpace() {
            if (Parent == null) {
                return Application.CreateObjectSpace();
            }
            var root = this;
            while (root.Parent != null && root.Parent != root) {
                root = root.Parent;
            }
            // Asking the root for its manager creates it lazily if it does not exist yet, so its
            // object space is what the child uses.
            return root.OperationManager.ObjectSpace;
        }

        /// <summary>
        /// Create subprocess inside another process. Уurrent process will expect the end of all.
        /// </summary>
        /// <param name="item">Inherit subprocess</param>
        /// <param name="index">Index of subprocess</param>
        /// <returns>This instance.</returns>
        public ManagedOperationItem CreateSubProcess(ManagedOperationItem item, int? index) {
            if (_subProcesses == null) {
                _subProcesses = new List<ManagedOperationItem>();
            }
            _subProcesses.Add(item);
            item.Parent = this;
            // Touching item.OperationManager builds the child's manager here. Parent must already
            // be set so that the child takes the root's object space and the parent's user name.
            OperationManager.AddChildProcess(((IOperationManager)item.OperationManager).OperationStorageId, index);
            return item;
        }

        /// <summary>
        /// Create subprocess inside another process. Current process will expect the end of all.
        /// </summary>
        /// <param name="name">Process name</param>
        /// <param name="action">Process action</param>
        /// <returns>This instance.</returns>
        public ManagedOperationItem CreateSubProcess(string name, Action<IManagedOperation> action) {
            // Total of 0 replaces the default of 1 until the child reports its own total.
            return CreateSubProcess(name, action, 0);
        }

        /// <summary>
        /// Create subprocess inside another process. Current process will expect the end of all.
        /// </summary>
        /// <param name="name">Process name</param>
        /// <param name="action">Process action</param>
        /// <param name="total">Sets total steps.</param>
        /// <param name="index">Index of subprocess</param>
        /// <returns>This instance.</returns>
        public ManagedOperationItem CreateSubProcess(string name, Action<IManagedOperation> action, int total, int? index = null) {
            var item = new ManagedOperationItem(Application) {
                                                                             Name = name,
                                                                             ProcessCode = action,
                                                                             TotalStep = total
                                                                         };
            return CreateSubProcess(item, index);
        }

        /// <summary>
        /// Outputs a warning message.
        /// </summary>
        /// <param name="message">String to message.</param>
        /// <param name="details">Details of the message.</param>
        public void TraceWarning(string message, string details = null) {
            NextStep(message, CurrentStep, TotalStep, details, TraceMessageTypes.Warning);
        }

        /// <summary>
        /// Outputs an error message.
        /// </summary>
        /// <param name="message">String to message.</param>
        /// <param name="details">Details of the message.</param>
        public void TraceError(string message, string details = null) {
            NextStep(message, CurrentStep, TotalStep, details, TraceMessageTypes.Error);
        }

        /// <summary>
        /// Outputs an exception message.
        /// </summary>
        /// <param name="exception">Exception message.</param>
        public void TraceError(Exception exception) {
            // These exception types carry messages meant for users, so the message becomes the
            // entry text and the full exception goes into details.
            if (exception is ApplicationException || exception is UserFriendlyException) {
                TraceError(exception.Message, exception.ToString());
            }
            else {
                TraceError(exception.ToString());
            }
        }

        /// <summary>
        /// Go to the next step.
        /// </summary>
        /// <param name="message">Moving message.</param>
        /// <param name="currentStep">Number of current step.</param>
        /// <param name="totalStep">Total steps count.</param>
        /// <param name="details">Details of the current step.</param>
        /// <param name="messageType">Type of current message.</param>
        public void NextStep(string message = null, int? currentStep = null, int? totalStep = null,
                             string details = null, TraceMessageTypes messageType = TraceMessageTypes.Info) {
            // Pending Suspend, Resume and Cancel requests are applied here first, so NextStep is
            // the only point where they take effect.
            ProcessInternalStatus();
            HasErrors |= messageType == TraceMessageTypes.Error;
            HasWarnings |= messageType == TraceMessageTypes.Warning;
            if (currentStep != null) {
                CurrentStep = currentStep.Value;
            }
            if (totalStep != null) {
                TotalStep = totalStep.Value;
            }
            // Lets ProcessCode report steps before Start was called; the first step starts the
            // manager.
            if (Status == ManagedOperationStatus.Created) {
                OperationManager.Start();
                Status = ManagedOperationStatus.Running;
            }
            tiList.Add(new TraceItem{ Time = DateTime.Now, Message = message, MessageType = messageType, Details = details });
            // Throttled to one store round-trip per IntervalSec, which is also how status changes
            // made by others are picked up.
            SynchronizeStore(false);
            if (Status == ManagedOperationStatus.Cancelled) {
                // Forced saves flush the buffered entries before the thread is interrupted or put
                // to sleep.
                SynchronizeStore(force: true);
                KillThread();
            }
            if (Status == ManagedOperationStatus.TimeExpired) {
                SynchronizeStore(force: true);
                KillThread();
            }
            if (Status == ManagedOperationStatus.Suspended) {
                SynchronizeStore(force: true);
                Sleep();
            }
            // Bit test, so any status that includes the Completed flag forces a save.
            if( (status & ManagedOperationStatus.Completed) == ManagedOperationStatus.Completed) {
                SynchronizeStore(force: true);
            }
            OnNextStepDone(EventArgs.Empty);
        }

        private void ProcessInternalStatus() {
            switch (InternalStatus) {
                case InternalManagedOperationStatus.Cancelling:
                    InternalCancel();
                    break;
                case InternalManagedOperationStatus.Resuming:
                    InternalResume();
                    break;
                case InternalManagedOperationStatus.Suspending:
                    InternalSuspend();
                    break;
            }
        }

        private void SynchronizeStore(bool force) {
            if (!force) {
                if ((DateTime.Now - _saveTime).TotalSeconds < IntervalSec)
                    return;
            }

            var currentStatus = Status;
            // The store is authoritative: a status written there by another party, such as
            // Cancelled, overwrites the in-memory one.
            Status = OperationManager.OperationStatus;
            if (currentStatus != Status) {
                // Pause before logging the transition; its length comes from the manager's
                // LogWriteDelay.
                Thread.Sleep(OperationManager.LogWriteDelay);
                tiList.Add(new TraceItem { Time = DateTime.Now, Message = global::Fentania.ManagedOperations.OperationManager.GetConversionMessage(currentStatus, Status), MessageType = TraceMessageTypes.Info });
            }

            SaveLog();
            _saveTime = DateTime.Now;
        }

        private void SaveLog() {
            switch (RootOperation.TracingStrategy) {
                case TracingStrategy.OwnLevel:
                    OperationManager.SaveLog(tiList, CurrentStep, TotalStep, null);
                    break;
                case TracingStrategy.CopyToParent:
                    OperationManager.SaveLog(tiList, CurrentStep, TotalStep, null);
                    // Each ancestor receives the entries with a growing name prefix. For child C
                    // under B under A, B gets "C: " and A gets "C: B: ".
                    var pName = Name + ": ";
                    var parent = Parent;
                    while (parent != null) {
                        parent.OperationManager.SaveLog(tiList, null, null, pName);
                        pName += parent.Name + ": ";
                        parent = parent.Parent;
                    }
                    break;
                case TracingStrategy.RootLevel:
                    RootOperation.OperationManager.SaveLog(tiList, null, null, null);
                    break;
            }
            // The buffer is cleared after every save, so each entry is written once per strategy.
            tiList.Clear();
            _saveTime = DateTime.Now;
        }

        private static void KillThread() {
            throw new InterruptException();
        }
    
        /// <summary>
        /// Occurs when process finished.
        /// </summary>
        public event EventHandler Finalized;
        /// <summary>
        /// Occurs when current steep is finished.
        /// </summary>
        public event EventHandler NextStepDone;
        /// <summary>
        /// Occurs when operation status changed.
        /// </summary>
        public event EventHandler StatusChanged;

        /// <summary>
        /// Raises the <see cref="ManagedOperationItem.Finalized"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnFinalized(EventArgs e) {
            // tiList is null after Dispose, hence the null check.
            if(tiList != null && tiList.Count > 0) {
                SaveLog();
            }
            OperationManager.SetRuntimeStatus(ManagedOperationRuntimeStatus.Finalized);
            if (Finalized != null)
                Finalized(this, e);
            IsFinalized = true;
        }

        private void OnNextStepDone(EventArgs e) {
            if (NextStepDone != null)
                NextStepDone(this, e);
            if (Parent != null && Parent.NextStepDone != null)
                Parent.NextStepDone(this, e);
        }

        private void OnStatusChanged(EventArgs e) {
            if (StatusChanged != null)
                StatusChanged(this, e);
        }

        private void DisposeOperationManager() {
            // Only the root should dispose the ObjectSpace
            if (Parent == null) {
                if (_pm != null && _pm.ObjectSpace != null && !_pm.ObjectSpace.IsDisposed)
                    _pm.ObjectSpace.Dispose();
            }
            if (_pm != null)
                _pm.Dispose();
            _pm = null;
        }

        /// <summary>
        /// Releases all resources used by the <see cref="ManagedOperationItem"/>.
        /// </summary>
        public virtual void Dispose() {
            // Children are disposed recursively after this instance's manager, and then the
            // references are dropped to break the parent-child cycle.
            if (IsDisposed) return;
            DisposeOperationManager();
            if (SubProcesses != null && SubProcesses.Count > 0) {
                foreach (var process in SubProcesses.OfType<IDisposable>()) {
                    process.Dispose();
                }
            }
            tiList = null;
            _subProcesses = null;
            Parent = null;
            Application = null;
            IsDisposed = true;
        }

        /// <summary>
        /// Gets the flag indicates that operation is finalized.
        /// </summary>
        public bool IsFinalized { get; private set; }
    }
}
