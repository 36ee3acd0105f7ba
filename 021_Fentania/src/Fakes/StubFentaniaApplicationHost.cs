/*
 * Stands in for FentaniaApplicationHost in tests by overriding its protected lifecycle hooks:
 * setup, application initialization, start, the created, initialized and started notifications,
 * and exception handling. Each override reports the call to InstanceObserver when one is present.
 * It then runs the matching public delegate field if set, otherwise the base hook when CallBase is
 * true, otherwise InstanceBehavior.VoidResult named after the hook. Because the hooks return
 * nothing, a set delegate fully replaces the base hook rather than supplying a value.
 * CreateApplicationOf1 and StartApplicationOf1 add generic delegates for an application type into
 * private delegate maps.
 */
namespace Fentania.Fakes {
    using DevExpress.ExpressApp;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Configuration;
    using System.Diagnostics;

    
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.FentaniaApplicationHost))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of FentaniaApplicationHost")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubFentaniaApplicationHost : global::Fentania.FentaniaApplicationHost, IStub<global::Fentania.FentaniaApplicationHost>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Holds delegates added through CreateApplicationOf1; it stays null until the first one is
        /// added.
        /// </summary>
        private StubDelegateMap ___createApplicationOf1s;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        private StubDelegateMap ___startApplicationOf1s;
        /// <summary>
        /// With CallBase false and no delegate set, each overridden hook only calls
        /// InstanceBehavior.VoidResult, so the FentaniaApplicationHost logic for it does not run.
        /// Setting this to true lets unstubbed hooks run the inherited code.
        /// </summary>
        public bool CallBase { get; set; }
        /// <summary>
        /// args and context go straight to the FentaniaApplicationHost constructor; any override
        /// that constructor calls runs before a test can assign delegates or CallBase, so it
        /// reaches InstanceBehavior.
        /// </summary>
        public StubFentaniaApplicationHost(string[] args, global::Fentania.FentaniaApplicationContext[] context) : 
                base(args, context) {
            this.InitializeStub();
        }
        /// <summary>
        /// Appends the delegate for TApplication to ___createApplicationOf1s using
        /// StubDelegateMap.Concat and stores the returned map. TApplication must be an
        /// XafApplication with a public parameterless constructor.
        /// </summary>
        public void CreateApplicationOf1<TApplication>(FakesDelegates.Func<TApplication> stub) where TApplication : XafApplication, new() {
            this.___createApplicationOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___createApplicationOf1s, stub);
        }
        protected override void HandleExceptionCore(XafApplication application, System.Exception exception) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                // The observer gets a delegate to this override along with both arguments; the
                // declaring type reported here is FentaniaApplicationHost.
                FakesDelegates.Action<XafApplication, System.Exception> invokeBody = this.HandleExceptionCore;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody, application, exception);
            }
            FakesDelegates.Action<XafApplication, System.Exception> referenceStub = HandleExceptionCoreXafApplicationException;
            if ((referenceStub != null)) {
                // Example: a test that sets HandleExceptionCoreXafApplicationException to record
                // the exception sees it here, and base handling is skipped even when CallBase is
                // true.
                referenceStub(application, exception);
            }
            else {
                // Reached only when no delegate is set; if CallBase is false, the call goes to
                // InstanceBehavior.VoidResult under the name HandleExceptionCore.
                if (this.CallBase) {
                    base.HandleExceptionCore(application, exception);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "HandleExceptionCore");
                }
            }
        }
        
        /// <summary>
        /// Receives the XafApplication and a System.Configuration Configuration; a set delegate
        /// lets a test inspect both without the base initialization running.
        /// </summary>
        protected override void InitializeApplicationCore(XafApplication application, Configuration configuration) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<XafApplication, Configuration> invokeBody = this.InitializeApplicationCore;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody, application, configuration);
            }
            FakesDelegates.Action<XafApplication, Configuration> referenceStub = InitializeApplicationCoreXafApplicationConfiguration;
            if ((referenceStub != null)) {
                referenceStub(application, configuration);
            }
            else {
                if (this.CallBase) {
                    base.InitializeApplicationCore(application, configuration);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "InitializeApplicationCore");
                }
            }
        }
        
        private void InitializeStub() {
        }
        public IStubBehavior InstanceBehavior {
            get {
                // Returns the stored behavior, or the current one from StubBehaviors when none is
                // stored.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
        set {
                this.___instanceBehavior = value;
            }
    }
        
        public IStubObserver InstanceObserver {
            get {
                // Returns the stored observer, or the one StubObservers supplies when none is
                // stored; a null result skips the Enter call in every override.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
        set {
                this.___instanceObserver = value;
            }
    }
        
        /// <summary>
        /// OnApplicationInitialized and OnApplicationStarted below follow the same steps, each with
        /// its own delegate field and behavior name.
        /// </summary>
        protected override void OnApplicationCreated(XafApplication application) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<XafApplication> invokeBody = this.OnApplicationCreated;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody, application);
            }
            FakesDelegates.Action<XafApplication> referenceStub = OnApplicationCreatedXafApplication;
            if ((referenceStub != null)) {
                referenceStub(application);
            }
            else {
                if (this.CallBase) {
                    base.OnApplicationCreated(application);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "OnApplicationCreated");
                }
            }
        }
        
        protected override void OnApplicationInitialized(XafApplication application) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<XafApplication> invokeBody = this.OnApplicationInitialized;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody, application);
            }
            FakesDelegates.Action<XafApplication> referenceStub = OnApplicationInitializedXafApplication;
            if ((referenceStub != null)) {
                referenceStub(application);
            }
            else {
                if (this.CallBase) {
                    base.OnApplicationInitialized(application);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "OnApplicationInitialized");
                }
            }
        }
        
        protected override void OnApplicationStarted(XafApplication application) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<XafApplication> invokeBody = this.OnApplicationStarted;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody, application);
            }
            FakesDelegates.Action<XafApplication> referenceStub = OnApplicationStartedXafApplication;
            if ((referenceStub != null)) {
                referenceStub(application);
            }
            else {
                if (this.CallBase) {
                    base.OnApplicationStarted(application);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "OnApplicationStarted");
                }
            }
        }
        
        /// <summary>
        /// SetupCore takes no arguments, so it uses a plain FakesDelegates.Action and Enter gets
        /// only the method delegate.
        /// </summary>
        protected override void SetupCore() {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action invokeBody = this.SetupCore;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody);
            }
            FakesDelegates.Action referenceStub = SetupCore01;
            if ((referenceStub != null)) {
                referenceStub();
            }
            else {
                if (this.CallBase) {
                    base.SetupCore();
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "SetupCore");
                }
            }
        }
        
        /// <summary>
        /// Example: setting StartApplicationCoreXafApplication to an empty lambda lets a test drive
        /// the host without the base start logic running, whatever CallBase is.
        /// </summary>
        protected override void StartApplicationCore(XafApplication application) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<XafApplication> invokeBody = this.StartApplicationCore;
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost), invokeBody, application);
            }
            FakesDelegates.Action<XafApplication> referenceStub = StartApplicationCoreXafApplication;
            if ((referenceStub != null)) {
                referenceStub(application);
            }
            else {
                if (this.CallBase) {
                    base.StartApplicationCore(application);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaApplicationHost>(this, "StartApplicationCore");
                }
            }
        }
        
        /// <summary>
        /// Works like CreateApplicationOf1 but appends to ___startApplicationOf1s.
        /// </summary>
        public void StartApplicationOf1<TApplication>(FakesDelegates.Func<TApplication> stub) where TApplication : XafApplication, new() {
            this.___startApplicationOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___startApplicationOf1s, stub);
        }
        /// <summary>
        /// Read once per HandleExceptionCore call; when non-null it is the only implementation that
        /// runs, receiving the same application and exception passed to the hook.
        /// </summary>
        public FakesDelegates.Action<XafApplication, System.Exception> HandleExceptionCoreXafApplicationException;

        public FakesDelegates.Action<XafApplication, Configuration> InitializeApplicationCoreXafApplicationConfiguration;

        public FakesDelegates.Action<XafApplication> OnApplicationCreatedXafApplication;

        public FakesDelegates.Action<XafApplication> OnApplicationInitializedXafApplication;

        public FakesDelegates.Action<XafApplication> OnApplicationStartedXafApplication;

        public FakesDelegates.Action Dispose01;

        public FakesDelegates.Action DisposeCore01;

        public FakesDelegates.Action SetupCore01;

        public FakesDelegates.Action<XafApplication> StartApplicationCoreXafApplication;
    }
}
