using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using static DevExpress.Persistent.Base.Tracing;
using Fentania.Utils;

namespace Fentania.ManagedOperations {
    /// <summary>
    /// Describes main operation in hierarchy.
    /// </summary>
    public class ManagedOperation : ManagedOperationItem {

        /// <summary>
        /// Captured on the constructing thread because LocalData is stored per thread; the worker
        /// thread would otherwise see a different data set.
        /// </summary>
        private readonly DataSet _localDataSet;
        private Thread _supportThread;
        private Thread _mainThread;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Registered operations of each application.
        /// </summary>
        public static readonly Dictionary<XafApplication, List<ManagedOperation>> MOList = new Dictionary<XafApplication, List<ManagedOperation>>();

        /// <summary>
        /// Maximum records in one trace record.
        /// </summary>
        public int Count {
            get { return _limitOfRecordsInOneTraceItem; }
            set { _limitOfRecordsInOneTraceItem = value; }
        }

        /// <summary>
        /// Interval for logging.
        /// </summary>
        public int Interval {
            get { return _timeIntervalForLogging; }
            set { _timeIntervalForLogging = value; }
        }

        /// <summary>
        /// Generate new TraceItem view record if previous was finished by ERROR or WARNING.
        /// </summary>
        public bool Split { get; set; }

        /// <summary>
        /// Determines interval in seconds for support thread.
        /// </summary>
        public int CheckInterval {
            get { return _checkOperationsWasCanceled; }
            set { _checkOperationsWasCanceled = value; }
        }

        /// <summary>
        /// Do not make this smaller, because logging to the database would then take a long time.
        /// </summary>
        private int _limitOfRecordsInOneTraceItem = 1000; // не делать меньше, логгирование в базу займёт много времени
        private int _timeIntervalForLogging = 2000; // в миллисекундах
        private int _checkOperationsWasCanceled = 5; // интервал проверки останова потока исполнения, в секундах

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagedOperation"/> class.
        /// </summary>
        /// <param name="app">The application.</param>
        /// <param name="id">The id.</param>
        public ManagedOperation(XafApplication app, Guid id)
            : base(app, id) {
            lock (MOList)
                MOList[app].Add(this);
            _localDataSet = LocalData;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagedOperation"/> class.
        /// </summary>
        /// <param name="app">The application.</param>
        public ManagedOperation(XafApplication app)
            : this(app, Guid.NewGuid()) {
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public sealed override void Start() {
            OperationManager.CheckUniqueProcess();
            // The caller's Windows token is captured here so the worker thread can run under the
            // same identity.
            var windowsIdentity = WindowsIdentity.GetCurrent();

            object user = SecuritySystem.CurrentUser;
            UserFullName = SecuritySystem.CurrentUserName;
            if(user is IPerson) {
                UserFullName = (user as IPerson).FullName;
            }
            if (windowsIdentity != null) {
                userToken = windowsIdentity.Token;
            }
            _mainThread = new Thread(state => {
                RunInternalWithImpersonation(state);
                GC.KeepAlive(windowsIdentity);
            });
            ValueManagerHelper.RegisterThread(_mainThread);
            _mainThread.Name = string.Format("Main: {0}", Name);
            // The caller's UI culture is passed in so that localized messages on the worker thread
            // match the caller.
            _mainThread.Start(Thread.CurrentThread.CurrentUICulture);
            CreateSupportThread();
        }

        /// <summary>
        /// Starts the specified generate duplicate exception.
        /// </summary>
        /// <param name="generateDuplicateManagedOperationIdException">if set to <c>true</c> [generate duplicate exception].</param>
        public void Start(bool generateDuplicateManagedOperationIdException) {
            try {
                Start();
            }
            catch (Exception exception) {
                if (generateDuplicateManagedOperationIdException) {
                    throw new DuplicateManagedOperationIdException(Name);
                }
                throw new UserFriendlyException(exception);
            }
        }

        private void CreateSupportThread() {
            // Remove before add so that starting again does not attach the handlers twice.
            NextStepDone -= OnNextStepDone;
            NextStepDone += OnNextStepDone;
            Finalized -= OnFinalized;
            Finalized += OnFinalized;
            _supportThread = new Thread(RunSupportThread);
            ValueManagerHelper.RegisterThread(_supportThread);
            _supportThread.Name = string.Format("Support: {0}", Name);
            _supportThread.Start();
        }

        private void OnFinalized(object sender, EventArgs eventArgs) {
            OperationManager.LogInfo(Count, Split);
        }

        private void OnNextStepDone(object sender, EventArgs eventArgs) {
            if (Interval == 0) {
                OperationManager.LogInfo(Count, Split);
            }
            else if (DateTime.Now.Subtract(_lastLogTime).TotalMilliseconds >= Interval) {
                OperationManager.LogInfo(Count, Split);
                _lastLogTime = DateTime.Now;
            }
        }

        private DateTime _lastLogTime = DateTime.Now; // Логгирование

        private void RunSupportThread() {
            try {

                // The loop ends when the worker thread exits or a cancel is pending; the check is
                // made every CheckInterval seconds.
                while (_mainThread.IsAlive) {
                    var lockTaken = false;
                    try {
                        Monitor.Enter(this, ref lockTaken); // Лочим 
                        if (InternalStatus == InternalManagedOperationStatus.Cancelling) {
                            break;
                        }
                    }
                    finally {
                        if (lockTaken) Monitor.Exit(this);
                    }
                    Thread.Sleep(CheckInterval * 1000);
                }
            }
            catch (Exception e) {
                Tracer.LogError(e);
            }
            finally {
                ValueManagerHelper.UnregisterThread(_supportThread);
            }
        }

        private void RunInternalWithImpersonation(object state) {
            Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo) state;
            WindowsImpersonationContext impersonation = null;
            WindowsIdentity identity = null;
            try {
                if (userToken.ToInt32() != 0) {
                    IntPtr dupUser = IntPtr.Zero;
                    // Impersonation level 2 requests an impersonation-level duplicate. When
                    // duplication fails, the fallback branches try other tokens.
                    if (DuplicateToken(userToken, 2, ref dupUser) != 0) {
                        identity = new WindowsIdentity(dupUser);
                        CloseHandle(dupUser);
                        impersonation = identity.Impersonate();
                    }
                    else {
                        var current = WindowsIdentity.GetCurrent();
                        if (current!=null && current.Token.ToInt32() != 0) {
                            // The context returned here is not kept, so the finally block cannot
                            // undo this impersonation.
                            WindowsIdentity.Impersonate(current.Token);
                        }
                        else {
                            var originalIdentity = new WindowsIdentity(userToken);
                            impersonation = WindowsIdentity.Impersonate(originalIdentity.Token);
                        }
                    }
                }
                RunInternal();
            }
            catch (Exception e) {
                Tracer.LogError(e);
            }
            finally {
                if (impersonation != null)
                    impersonation.Undo();
                if (identity != null)
                    identity.Dispose();
                ValueManagerHelper.UnregisterThread();
            }
        }

        /// <summary>
        /// Gets or sets type of the zone using.
        /// </summary>
        /// <value>The type of the zone.</value>
        public ManagedOperationZoneTypes ZoneType { get; set; }

        /// <summary>
        /// Create new object space for execute current process.
        /// </summary>
        /// <returns>New object space instance.</returns>
        protected override IObjectSpace CreateObjectSpace() {
            if(ZoneType != ManagedOperationZoneTypes.Local) {
                return base.CreateObjectSpace();
            }
            // Local operations work on the in-memory data set captured at construction instead of
            // a database.
            return DevExpress.ExpressApp.ObjectSpaceInMemory.CreateNew(_localDataSet);
        }

        private static readonly IValueManager<DataSet> valueManager =
            ValueManager.GetValueManager<DataSet>("ManagedOperationsLocalData");

        /// <summary>
        /// Gets the local data.
        /// </summary>
        /// <value>The local data.</value>
        public static DataSet LocalData
        {
            // Created lazily for each value-manager scope, keyed by "ManagedOperationsLocalData".
            get { return valueManager.Value ?? (valueManager.Value = new DataSet()); }
        }

        /// <summary>
        /// Raises the <see cref="ManagedOperationItem.Finalized"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnFinalized(EventArgs e) {
            //Sleep for 50 milliseconds for AuditTrail support because it uses a separate ObjectSpace for log data.
            Thread.Sleep(50);
            // Unregistered before the base raises Finalized, so handlers no longer find this
            // operation in MOList.
            lock(MOList) {
                MOList[Application].Remove(this);
            }
            base.OnFinalized(e);
        }

        /// <summary>
        /// Determine behaviour which written in log.
        /// </summary>
        public TracingStrategy TracingStrategy { get; set; }
    }
}
