/*
 * Tracks one persisted ManagedOperationStorage record through an IObjectSpace: its status changes,
 * progress, child operations and buffered log text. Reads go through the Storage property, which
 * fetches the record again by OperationStorageId and reloads it each time. Most writers then lock
 * the fetched object, change it and commit. SaveLog formats trace items into the in-memory Cash
 * list, counts errors and warnings, and writes progress. LogInfo later drains Cash into
 * OperationTraceItem records under the operation's LogStorage, so it has nothing to write until
 * SaveLog has run. Static helpers scan every operation and mark stale operation trees as
 * TimeExpired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using DevExpress.ExpressApp;
using static DevExpress.Persistent.Base.Tracing;
using Fentania.ManagedOperations.Localization;

namespace Fentania.ManagedOperations {
    public class OperationManager : IOperationManager, IDisposable, IObjectSpaceHolder {
        /// <summary>
        /// Errors and warnings counted by SaveLog; LogInfo resets them only in split mode, so
        /// otherwise they are running totals for the whole operation.
        /// </summary>
        private int _errorsCount;
        private int _warningCount;
        /// <summary>
        /// Errors and warnings already folded into the current _operationTraceItem in split mode;
        /// they are zeroed each time a new trace item is started.
        /// </summary>
        private int _itemErrorsCount;
        private int _itemWarningCount;
        /// <summary>
        /// Trace item that LogInfo is currently appending to; created lazily on the first LogInfo
        /// call that has buffered lines.
        /// </summary>
        private OperationTraceItem _operationTraceItem;
        private DateTime _createdTraceItemDateTime = DateTime.MinValue;

        public IObjectSpace ObjectSpace { get; private set; }

        /// <summary>
        /// CurrentStep and TotalStep live only in memory until SaveLog copies them into the storage
        /// record and uses them for Progress.
        /// </summary>
        public int CurrentStep { get; set; }

        public int TotalStep { get; set; }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Captures SecuritySystem.CurrentUserName once, at construction; OperationStorageId stays
        /// null here and can be assigned later through its protected setter, but Storage throws
        /// until it is set.
        /// </summary>
        protected OperationManager(IObjectSpace objectSpace) {
            if (objectSpace == null) {
                throw new ArgumentNullException("objectSpace");
            }
            ObjectSpace = objectSpace;
            UserName = SecuritySystem.CurrentUserName;
            Cash = new List<string>();
        }

        public OperationManager(IObjectSpace objectSpace, object oid)
            : this(objectSpace) {
            OperationStorageId = oid;
        }
        /// <summary>
        /// Explicit interface member that exposes the protected internal id through
        /// IOperationManager.
        /// </summary>
        object IOperationManager.OperationStorageId {
            get {
                return OperationStorageId;
            }
        }

        protected internal object OperationStorageId { get; protected set; }

        protected string UserName { get; private set; }

        /// <summary>
        /// Each access runs a fresh lookup and reload, so repeated uses in one method may query the
        /// database several times. While the record is loading or its session is saving, it sleeps
        /// LogWriteDelay milliseconds and looks the record up again. It then reloads the record so
        /// values committed elsewhere are visible. It throws when the id is null or no record with
        /// that key exists.
        /// </summary>
        protected ManagedOperationStorage Storage {
            get {
                if (OperationStorageId == null) {
                    throw new InvalidOperationException("ProcessStorageOid is empty");
                }
                var storage = ObjectSpace.GetObjectByKey<ManagedOperationStorage>(OperationStorageId);
                if (storage == null) {
                    throw new InvalidOperationException(string.Format("Не найден '{0}' c Id:{1}", typeof(ManagedOperationStorage).Name, OperationStorageId));
                }
                while (storage.IsLoading || storage.Session.IsObjectsSaving) {
                    Thread.Sleep(LogWriteDelay);
                    storage = ObjectSpace.GetObjectByKey<ManagedOperationStorage>(OperationStorageId);
                }
                if (!storage.IsLoading) {
                    storage = (ManagedOperationStorage)ObjectSpace.ReloadObject(storage);
                }
                return storage;
            }
        }

        public string UserFullName { get; set; }

        /// <summary>
        /// Orders by Time and takes the newest item; an empty collection gives null, just like a
        /// null argument.
        /// </summary>
        private static TraceItem GetLastItem(IEnumerable<TraceItem> tiArray) {
            return tiArray == null ? null : tiArray.OrderBy(item => item.Time).LastOrDefault();
        }

        /// <summary>
        /// Returns the newest non-empty message by Time, or null when there is none, so callers can
        /// keep their current message.
        /// </summary>
        private static string GetLastMessage(IEnumerable<TraceItem> tiArray) {
            return tiArray == null ? null : tiArray.OrderBy(item => item.Time).Select(a => a.Message).LastOrDefault(a => (!string.IsNullOrEmpty(a)));
        }

        /// <summary>
        /// Links an existing child storage to this operation and commits. If childId matches no
        /// record, it returns without changing anything. When index is null, the child's Index
        /// becomes the Count of the parent's ChildProcess collection, read after ParentProcess has
        /// been assigned.
        /// </summary>
        public void AddChildProcess(object childId, int? index) {
            Thread.Sleep(LogWriteDelay);
            var parent = ObjectSpace.GetObjectByKey<ManagedOperationStorage>(OperationStorageId);
            ManagedOperationStorage child = ObjectSpace.GetObjectByKey<ManagedOperationStorage>(childId);
            if (child == null) { return; }
            child.ParentProcess = parent;
            child.Index = index ?? child.ParentProcess.ChildProcess.Count;
            child.Save();
            parent.ChildProcess.Add(child);
            ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// Start, Resume and Suspend only route through the OperationStatus setter, which ignores
        /// them once the operation is finished.
        /// </summary>
        public void Start() {
            OperationStatus = ManagedOperationStatus.Running;
        }

        public void Resume() {
            OperationStatus = ManagedOperationStatus.Running;
        }

        public void Suspend() {
            OperationStatus = ManagedOperationStatus.Suspended;
        }

        public void Cancel() {
            Cancel(String.Empty, ManagedOperationStatus.Cancelled);
        }

        public void Cancel(ManagedOperationStatus status) {
            Cancel(String.Empty, status);
        }

        /// <summary>
        /// Does nothing when the operation is already Cancelled or TimeExpired, or has the
        /// Completed flag. Otherwise it stamps this record, then walks the whole tree from its root
        /// and gives the same status to every node still Created, Running or Suspended. Finished
        /// nodes keep their status, but their children are still visited.
        /// </summary>
        public void Cancel(string message, ManagedOperationStatus status) {
            if (Storage.Status == ManagedOperationStatus.Cancelled || Storage.Status == ManagedOperationStatus.TimeExpired ||
                (Storage.Status & ManagedOperationStatus.Completed) == ManagedOperationStatus.Completed) {
                return;
            }
            var process = Storage;
            lock (process) {
                WaitBusy();
                process.Status = status;
                process.Message = message;
                process.UpdateTime = DateTime.Now;
                process.EndTime = DateTime.Now;
                CancelForSubProcesses(process.GetRootStorage(), status);
            }
            ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// Status is treated as bit flags. For example, errors without warnings give Completed |
        /// Errors.
        /// </summary>
        public void Complete(bool isErrorExists, bool isWarningExists) {
            var status = ManagedOperationStatus.Completed;
            if (isWarningExists) {
                status = status | ManagedOperationStatus.Warnings;
            }
            if (isErrorExists) {
                status = status | ManagedOperationStatus.Errors;
            }
            OperationStatus = status;
        }

        public ManagedOperationStatus OperationStatus {
            get {
                return Storage.Status;
            }
            // Returns early when the status is unchanged. If the current status already has a
            // Cancelled, Completed or TimeExpired bit, it only refreshes EndTime and commits, so a
            // finished operation never changes status. The message is computed before Status is
            // overwritten because it depends on the old value. Any status with the Completed bit
            // forces Progress to 100.
            private set {
                var item = Storage;
                if (item == null || item.Status == value) { return; }
                if ((item.Status & (ManagedOperationStatus.Cancelled | ManagedOperationStatus.Completed | ManagedOperationStatus.TimeExpired)) != 0) {
                    item.EndTime = DateTime.Now;
                    ObjectSpace.CommitChanges();
                    return;
                }
                if (item.IsDeleted) {
                    return;
                }
                lock (item) {
                    item.Message = GetConversionMessage(item.Status, value);
                    item.Status = value;
                    if ((item.Status & ManagedOperationStatus.Completed) == ManagedOperationStatus.Completed) {
                        item.Progress = 100;
                        item.EndTime = DateTime.Now;
                    }
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Maps an old-to-new status pair to a localized message. Created to Created is the only
        /// same-status pair with text; any other unchanged status, and any pair not listed below,
        /// gives an empty string. From Running, CompletedWithErrors gets its own exception message,
        /// while the other completed variants share the complete message.
        /// </summary>
        public static string GetConversionMessage(ManagedOperationStatus oldStatus, ManagedOperationStatus newStatus) {
            if (newStatus == ManagedOperationStatus.Created && oldStatus == ManagedOperationStatus.Created) {
                return ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCreateMessage);
            }
            var result = string.Empty;
            if (oldStatus == newStatus) {
                return result;
            }
            switch (oldStatus) {
                case ManagedOperationStatus.Created:
                    switch (newStatus) {
                        case ManagedOperationStatus.Running:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationStartMessage);
                            break;
                        case ManagedOperationStatus.Cancelled:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCancelMessage);
                            break;
                        case ManagedOperationStatus.Suspended:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationSuspendMessage);
                            break;
                        case ManagedOperationStatus.Completed:
                        case ManagedOperationStatus.CompletedWithErrors:
                        case ManagedOperationStatus.CompletedWithWarnings:
                        case ManagedOperationStatus.CompletedWithErrorsAndWarnings:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCompleteMessage);
                            break;
                        default:
                            result = string.Empty;
                            break;
                    }
                    break;
                case ManagedOperationStatus.Running:
                    switch (newStatus) {
                        case ManagedOperationStatus.Cancelled:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCancelMessage);
                            break;
                        case ManagedOperationStatus.Suspended:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationSuspendMessage);
                            break;
                        case ManagedOperationStatus.CompletedWithErrors:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCompletedWithExceptionMessage);
                            break;
                        case ManagedOperationStatus.Completed:
                        case ManagedOperationStatus.CompletedWithWarnings:
                        case ManagedOperationStatus.CompletedWithErrorsAndWarnings:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCompleteMessage);
                            break;
                        default:
                            result = string.Empty;
                            break;
                    }
                    break;
                case ManagedOperationStatus.Suspended:
                    switch (newStatus) {
                        case ManagedOperationStatus.Running:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationResumeMessage);
                            break;
                        case ManagedOperationStatus.Completed:
                        case ManagedOperationStatus.CompletedWithErrors:
                        case ManagedOperationStatus.CompletedWithWarnings:
                        case ManagedOperationStatus.CompletedWithErrorsAndWarnings:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCompleteMessage);
                            break;
                        case ManagedOperationStatus.Cancelled:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationCancelMessage);
                            break;
                        case ManagedOperationStatus.TimeExpired:
                            result = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.ManagedOperationTimeExpired);
                            break;
                        default:
                            result = string.Empty;
                            break;
                    }
                    break;
                default:
                    result = string.Empty;
                    break;
            }
            return result;
        }

        private void WaitBusy() {
        }

        /// <summary>
        /// Depth-first over ChildProcess. A node is changed only if it is Created, Running or
        /// Suspended, but recursion continues into the children of every node.
        /// </summary>
        private void CancelForSubProcesses(ManagedOperationStorage process, ManagedOperationStatus status) {
            if (process.Status == ManagedOperationStatus.Created || process.Status == ManagedOperationStatus.Running || process.Status == ManagedOperationStatus.Suspended) {
                WaitBusy();
                process.UpdateTime = DateTime.Now;
                process.EndTime = DateTime.Now;
                process.Status = status;
            }
            foreach (var child in process.ChildProcess) {
                CancelForSubProcesses(child, status);
            }
        }

        /// <summary>
        /// Buffer of formatted log lines filled by SaveLog and drained by LogInfo. Both lock it,
        /// and SaveLog also increments the error and warning counters inside that lock.
        /// </summary>
        private List<string> Cash { get; set; }

        /// <summary>
        /// Step values are updated even when there is nothing to log. A null or empty tiArray
        /// returns before any storage write. Items with an empty Message are neither buffered nor
        /// counted.
        /// </summary>
        internal void SaveLog(ICollection<TraceItem> tiArray, int? currentStep = null, int? totalStep = null, string prefix = null) {
            Thread.Sleep(LogWriteDelay);
            if (currentStep != null) {
                CurrentStep = currentStep.Value;
            }
            if (totalStep != null) {
                TotalStep = totalStep.Value;
            }
            var lastItem = GetLastItem(tiArray);
            if (lastItem == null) {
                return;
            }
            var storage = Storage;
            lock (storage) {
                // Keeps the previous message when no item in this batch has text.
                storage.Message = GetLastMessage(tiArray) ?? storage.Message;
                lock (Cash) {
                foreach (TraceItem traceItem in tiArray) {
                    if (string.IsNullOrEmpty(traceItem.Message)) { continue; }
                    if (traceItem.MessageType == TraceMessageTypes.Error) { _errorsCount++; }
                    if (traceItem.MessageType == TraceMessageTypes.Warning) { _warningCount++; }
                    // Each line has the form "time,MessageType=type,Message=text", with
                    // "\nDetails:..." added only when Details is non-empty.
                    var msg = string.IsNullOrEmpty(traceItem.Details)
                        ? string.Format("{0},MessageType={1},Message={2}", traceItem.Time, traceItem.MessageType, traceItem.Message)
                        : string.Format("{0},MessageType={1},Message={2}\nDetails:{3}", traceItem.Time, traceItem.MessageType, traceItem.Message, traceItem.Details);
                    Cash.Add(msg);                   
                }
                }
                storage.Progress = CalculateProgress(CurrentStep, TotalStep, storage.Status);
                storage.CurrentStep = CurrentStep;
                storage.TotalStep = TotalStep;
                storage.UpdateTime = DateTime.Now;
                // The user name on the record is overwritten only when UserFullName has been set
                // and differs.
                if (UserFullName != null && storage.UserName != UserFullName) {
                    storage.UserName = UserFullName;
                }
                ObjectSpace.CommitChanges();
            }
        }

        internal void SetRuntimeStatus(ManagedOperationRuntimeStatus runtimeStatus) {
            var storage = Storage;
            lock (storage) {
                storage.RuntimeStatus = runtimeStatus;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Both step values are clamped to at least 1, so zero or negative input cannot divide by
        /// zero. Example: current 3 of 4 while Running gives (3 - 1) * 100 / 4 = 50. A current step
        /// past the last, or any status with the Completed bit, gives 100.
        /// </summary>
        public int CalculateProgress(int currentStep, int lastStep, ManagedOperationStatus status) {
            currentStep = Math.Max(1, currentStep);
            lastStep = Math.Max(1, lastStep);
            return (currentStep <= lastStep && (status & ManagedOperationStatus.Completed) != ManagedOperationStatus.Completed) ? ((currentStep - 1) * 100 / lastStep) : 100;
        }

        /// <summary>
        /// Only drops the ObjectSpace reference and sets IsDisposed; the object space itself is not
        /// disposed here. A second call does nothing.
        /// </summary>
        public virtual void Dispose() {
            if (IsDisposed) {
                return;
            }
            ObjectSpace = null;
            IsDisposed = true;
        }

        /// <summary>
        /// Marks stale operation trees as TimeExpired in os without committing, and returns how
        /// many root operations qualified.
        /// </summary>
        public static int SetManagedOperationsTimeExpired(IObjectSpace os, int dateTimeExpiredSec) {
            return GetCountStatusTimeExpired(os, dateTimeExpiredSec);
        }

        private static int GetCountStatusTimeExpired(IObjectSpace os, int dateTimeExpiredSec) {
            var listMO = GetAllManagedOperationsTimeExpired(os, dateTimeExpiredSec);
            var listRootGuids = FindTimeExpiredRootOperations(dateTimeExpiredSec, listMO);
            foreach (ManagedOperationStorage mos in listMO) {
                SetStatusTimeExpiredForStorage(listRootGuids, mos);
            }
            return listRootGuids.Count;
        }

        /// <summary>
        /// A root qualifies only if neither it nor any descendant was updated within the last
        /// dateTimeExpiredSec seconds.
        /// </summary>
        private static List<Guid> FindTimeExpiredRootOperations(int dateTimeExpiredSec, IEnumerable<ManagedOperationStorage> listMO) {
            var dict = GetAllRootOperations(listMO);
            return GetListRootOperations(dateTimeExpiredSec, dict);
        }

        private static List<Guid> GetListRootOperations(int dateTimeExpiredSec, Dictionary<Guid, ManagedOperationStorage> dict) {
            return dict.Values.
                Where(rootProcess => !FindNoTimeExpiredForParent(rootProcess, dateTimeExpiredSec)).
                Select(rootProcess => rootProcess.Oid).
                ToList();
        }

        /// <summary>
        /// Deduplicates by root Oid, so several stale children of one root yield one entry. Roots
        /// whose status is exactly CompletedWithErrorsAndWarnings are left out.
        /// </summary>
        private static Dictionary<Guid, ManagedOperationStorage> GetAllRootOperations(IEnumerable<ManagedOperationStorage> lisMO) {
            var dict = new Dictionary<Guid, ManagedOperationStorage>();
            foreach (var p in lisMO.Select(mo => mo.GetRootStorage()).
                Where(p => !dict.ContainsKey(p.Oid) && !(p.Status == ManagedOperationStatus.CompletedWithErrorsAndWarnings))) {
                dict.Add(p.Oid, p);
            }
            return dict;
        }

        /// <summary>
        /// Only Created, Running or Suspended operations count, and only if UpdateTime is older
        /// than now minus the window. For example, with 600 seconds, anything not updated in the
        /// last ten minutes is included.
        /// </summary>
        private static IEnumerable<ManagedOperationStorage> GetAllManagedOperationsTimeExpired(IObjectSpace os, int dateTimeExpiredSec) {
            return os.GetObjects<ManagedOperationStorage>().
                Where(op => (op.Status == ManagedOperationStatus.Created || op.Status == ManagedOperationStatus.Running || op.Status == ManagedOperationStatus.Suspended)
                            && op.UpdateTime < DateTime.Now.AddSeconds(-dateTimeExpiredSec));
        }

        /// <summary>
        /// Marks a stale operation only when its root is in the qualifying list. A root that is
        /// itself finished is not stale, so it keeps its status even though its stale descendants
        /// change.
        /// </summary>
        private static void SetStatusTimeExpiredForStorage(IEnumerable<Guid> listRootGuids, ManagedOperationStorage mos) {
            foreach (Guid g in listRootGuids.Where(g => mos.GetRootStorage().Oid == g)) {
                mos.Status = ManagedOperationStatus.TimeExpired;
            }
        }

        /// <summary>
        /// Returns true if this node or any descendant, found recursively, has a recent UpdateTime;
        /// one fresh node keeps the whole tree from expiring.
        /// </summary>
        private static bool FindNoTimeExpiredForParent(ManagedOperationStorage parentProcess, int dateTimeExpiredSec) {
            return parentProcess.UpdateTime > DateTime.Now.AddSeconds(-dateTimeExpiredSec) ||
                   parentProcess.ChildProcess.Any(process => FindNoTimeExpiredForParent(process, dateTimeExpiredSec));
        }

        /// <summary>
        /// Milliseconds slept before log writes and between polls in Storage.
        /// </summary>
        public int LogWriteDelay = 1;

        /// <summary>
        /// Moves buffered lines into trace items; count is the record threshold for split mode.
        /// With split set, a drained batch larger than count is appended to the current item, which
        /// is then closed and replaced by a new one. Otherwise, when the current item already holds
        /// more than count records, a new item is started before the append. Without split,
        /// everything goes into one item, and ExceptionsCount uses the running totals. Any
        /// exception is logged through Tracer and not rethrown.
        /// </summary>
        public void LogInfo(int count, bool split) {
            try {
                var storage = Storage;
                if (storage == null) {
                    Tracer.LogWarning("Operation storage is null. Logging is not performed.");
                    return;
                }
                LogStorage logStorage;
                // A LogStorage is created and attached on first use; later calls reuse it.
                lock (storage) {
                    if (storage.LogStorage == null) {
                        logStorage = ObjectSpace.CreateObject<LogStorage>();
                        logStorage.CreateDate = DateTime.Now;
                        storage.LogStorage = logStorage;
                    } else {
                        logStorage = storage.LogStorage;
                    }
                }
                if (logStorage != null && Cash != null && Cash.Count > 0) {
                    if (_operationTraceItem == null) {
                        _operationTraceItem = CreateOperationTraceItem(logStorage);
                    }
                    var cascLog = new List<string>();
                    int errors;
                    int warnings;
                    // Copy and clear happen together under the lock, so lines that SaveLog adds in
                    // the meantime wait for the next call instead of being lost.
                    lock (Cash) {
                        cascLog.AddRange(Cash);
                        Cash.Clear();
                        errors = _errorsCount;
                        warnings = _warningCount;
                        if (split) {
                            _errorsCount = 0;
                            _warningCount = 0;
                        }
                    }
                    string log = string.Empty;
                    var builder = new StringBuilder(log);
                    foreach (var cashItem in cascLog) {
                        builder.Append(string.Format("{0}{1}", cashItem, Environment.NewLine));
                    }
                    if (split) {
                        if (cascLog.Count > count) {
                            _itemErrorsCount += errors;
                            _itemWarningCount += warnings;
                            _operationTraceItem.Log += builder.ToString();
                            _operationTraceItem.RecordsCount += cascLog.Count;
                            _operationTraceItem.MessageType = GetMessageType(_itemErrorsCount, _itemWarningCount);
                            _operationTraceItem.ExceptionsCount = GetExceptionsCountString(_itemErrorsCount, _itemWarningCount);
                            _operationTraceItem = CreateOperationTraceItem(logStorage);
                            _itemErrorsCount = 0;
                            _itemWarningCount = 0;
                        } else {
                            if (_operationTraceItem.RecordsCount > count) {
                                _operationTraceItem = CreateOperationTraceItem(logStorage);
                                _itemErrorsCount = 0;
                                _itemWarningCount = 0;
                            }
                            _itemErrorsCount += errors;
                            _itemWarningCount += warnings;
                            _operationTraceItem.Log += builder.ToString();
                            _operationTraceItem.RecordsCount += cascLog.Count;
                            _operationTraceItem.MessageType = GetMessageType(_itemErrorsCount, _itemWarningCount);
                            _operationTraceItem.ExceptionsCount = GetExceptionsCountString(_itemErrorsCount, _itemWarningCount);
                        }
                    } else {
                        _operationTraceItem.Log += builder.ToString();                        
                        var messageType = GetMessageType(errors, warnings);
                        _operationTraceItem.RecordsCount += cascLog.Count;
                        // Merges the item's existing type with this batch's type so a more severe
                        // type is never replaced by a milder one.
                        _operationTraceItem.MessageType = GetMessageType(_operationTraceItem.MessageType, messageType);
                        _operationTraceItem.ExceptionsCount = GetExceptionsCountString(_errorsCount, _warningCount);
                    }                          
                }              
                // Commits even when nothing was buffered, which also saves a newly created
                // LogStorage.
                ObjectSpace.CommitChanges();
            } catch (Exception e) {
                Tracer.LogError(e.ToString());
            }
        }

        /// <summary>
        /// Reduces the two counts to one type; for example, 2 errors and 0 warnings give Error, and
        /// 2 and 1 give ErrorAndWarning.
        /// </summary>
        private TraceMessageTypes GetMessageType(int errors, int warnings) {
            if (errors == 0 && warnings == 0) {
                return TraceMessageTypes.Info;
            }
            if (errors > 0 && warnings == 0) {
                return TraceMessageTypes.Error;
            }
            if (errors == 0 && warnings > 0) {
                return TraceMessageTypes.Warning;
            }
            return TraceMessageTypes.ErrorAndWarning;
        }

        /// <summary>
        /// Severity merge: Info never overrides, and Warning combined with Error in either order
        /// gives ErrorAndWarning. Pairs not listed keep oldType.
        /// </summary>
        private TraceMessageTypes GetMessageType(TraceMessageTypes oldType, TraceMessageTypes newType) {
            if (newType == TraceMessageTypes.Info) {
                return oldType;
            }
            if (oldType == TraceMessageTypes.ErrorAndWarning) {
                return TraceMessageTypes.ErrorAndWarning;
            }
            if (oldType == TraceMessageTypes.Info) {
                return newType;
            }
            if (oldType == TraceMessageTypes.Warning) {
                if (newType == TraceMessageTypes.Warning) {
                    return TraceMessageTypes.Warning;
                }
                if (newType == TraceMessageTypes.Error || newType == TraceMessageTypes.ErrorAndWarning) {
                    return TraceMessageTypes.ErrorAndWarning;
                }
            }
            if (oldType == TraceMessageTypes.Error) {
                if (newType == TraceMessageTypes.Error) {
                    return TraceMessageTypes.Error;
                }
                if (newType == TraceMessageTypes.Warning || newType == TraceMessageTypes.ErrorAndWarning) {
                    return TraceMessageTypes.ErrorAndWarning;
                }
            }
            return oldType;
        }

        /// <summary>
        /// For example, 3 errors and 1 warning give the localized error label with 3, then the
        /// warning label with 1; with no errors or warnings it returns the localized "none" text.
        /// </summary>
        private string GetExceptionsCountString(int errors, int warnings) {
            var error = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationHasErrors);
            var warning = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationHasWarnings);
            var text = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.OperationHasNoErrorsOrWarnings);
            if (errors > 0 && warnings == 0) {
                return string.Format("{0}: {1}", error, errors);
            }
            if (errors == 0 && warnings > 0) {
                return string.Format("{0}: {1}", warning, warnings);
            }
            if (errors > 0 && warnings > 0) {
                return string.Format("{0}: {1}, {2}: {3}", error, errors, warning, warnings);
            }
            return text;
        }

        /// <summary>
        /// Commits at once, so the new item exists in the database before any log text is appended
        /// to it.
        /// </summary>
        private OperationTraceItem CreateOperationTraceItem(LogStorage logStorage) {
            _createdTraceItemDateTime = DateTime.Now;
            var operationTraceItem = ObjectSpace.CreateObject<OperationTraceItem> ();
            operationTraceItem.Created = _createdTraceItemDateTime;
            logStorage.OperationTraceItems.Add(operationTraceItem);
            ObjectSpace.CommitChanges();
            return operationTraceItem;
        }

    }
}
