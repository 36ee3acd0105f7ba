/*
 * Stands in for FentaniaApplicationHost<TApplication> in Microsoft Fakes tests, so a test can
 * replace or watch the host's application lifecycle methods one by one. The seven overridden
 * methods here share one dispatch order. First the observer is notified, then the test-assigned
 * delegate field runs if one is set. Failing that, the real base method runs when CallBase is
 * true, and otherwise InstanceBehavior decides the result. The CallBase flag and the behavior and
 * observer fields are the shared state that these methods read on every call. CreateApplicationOf1
 * and StartApplicationOf1 collect stubs into delegate maps.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using System.Configuration;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Fentania;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.FentaniaApplicationHost`1</summary>
    [StubClass(typeof(global::Fentania.FentaniaApplicationHost<>))]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaApplicationHost`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubFentaniaApplicationHost<TApplication> : Fentania.FentaniaApplicationHost<TApplication>, IStub<FentaniaApplicationHost<TApplication>>, IStub, IStubObservable, IPartialStub
        where TApplication : global::DevExpress.ExpressApp.XafApplication, new()
    {
        /// <summary>Sets the stub of FentaniaApplicationHost`1.CreateApplication()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> CreateApplication01;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.Dispose()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.DisposeCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.HandleExceptionCore(TApplication application, Exception exception)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication, System.Exception> HandleExceptionCoreT0Exception;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.InitializeApplicationCore(XafApplication application, Configuration configuration)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication, global::System.Configuration.Configuration> InitializeApplicationCoreXafApplicationConfiguration;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.OnApplicationCreated(TApplication application)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> OnApplicationCreatedT0;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.OnApplicationInitialized(TApplication application)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> OnApplicationInitializedT0;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.OnApplicationStarted(TApplication application)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> OnApplicationStartedT0;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.SetupCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetupCore01;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.StartApplication()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> StartApplication01;
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.StartApplicationCore(TApplication application)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> StartApplicationCoreT0;
        
        /// <summary>
        /// When no delegate is assigned, true sends an override to the real base method and false
        /// sends it to InstanceBehavior. It is false until set, and a set delegate field always
        /// takes priority over it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Starts null and changes only through CreateApplicationOf1, which stores back whatever
        /// StubDelegateMap.Concat returns.
        /// </summary>
        private StubDelegateMap ___createApplicationOf1s;
        
        /// <summary>
        /// May stay null: the InstanceBehavior getter then resolves the shared current behavior
        /// through StubBehaviors on each read.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// May stay null, like the behavior field: the InstanceObserver getter then resolves the
        /// current observer through StubObservers on each read.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Counterpart of the CreateApplicationOf1 map for StartApplicationOf1, kept in a separate
        /// field so the two sets of stubs stay apart.
        /// </summary>
        private StubDelegateMap ___startApplicationOf1s;
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            // Every override reads the field again on each call, so flipping it between calls
            // takes effect at the next call.
            set
            {
                this.___callBase = value;
            }
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.CreateApplicationOf1&lt;TApplication01&gt;()</summary>
        public void CreateApplicationOf1<TApplication01>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication01> stub) where TApplication01 : global::DevExpress.ExpressApp.XafApplication, new()
        {
            // The stored map is passed as the first argument, so earlier registrations feed into
            // the value that replaces it.
            this.___createApplicationOf1s = StubDelegateMap.Concat(this.___createApplicationOf1s, stub);
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.StartApplicationOf1&lt;TApplication01&gt;()</summary>
        public void StartApplicationOf1<TApplication01>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication01> stub) where TApplication01 : global::DevExpress.ExpressApp.XafApplication, new()
        {
            // Same registration pattern as CreateApplicationOf1, but it writes only to the
            // StartApplicationOf1 map.
            this.___startApplicationOf1s = StubDelegateMap.Concat(this.___startApplicationOf1s, stub);
        }
        
        private void InitializeStub()
        {
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaApplicationHost(global::System.String[] args, Fentania.FentaniaApplicationContext[] context) : 
                base(args, context)
        {
            // The base constructor has finished by now. Any override it reached ran with every
            // delegate field null and CallBase false, so it went to InstanceBehavior.
            this.InitializeStub();
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.CreateApplication()</summary>
        public override TApplication CreateApplication()
        {
            // The observer is read once into a local, so the instance that passes the null check
            // is the same one notified.
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                // The delegate is bound to this override, which gives the observer both the method
                // and the target. Enter gets no further arguments because CreateApplication takes
                // none.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication>(this.CreateApplication);
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del);
            }
            // The delegate is copied to a local before the null check, so if the field is reset to
            // null in between, the call still cannot throw NullReferenceException.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> func = this.CreateApplication01;
            if (func != null)
            {
                // With both this delegate and CallBase set, the delegate wins and the base method
                // never runs.
                return func();
            }
            if (this.___callBase)
            {
                return base.CreateApplication();
            }
            else
            {
                // The stub instance and the method name are all the behavior receives to produce
                // the TApplication result.
                return this.InstanceBehavior.Result<StubFentaniaApplicationHost<TApplication>, TApplication>(this, "CreateApplication");
            }
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.HandleExceptionCore(TApplication application, Exception exception)</summary>
        protected override void HandleExceptionCore(TApplication application, System.Exception exception)
        {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication, System.Exception> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication, System.Exception>(this.HandleExceptionCore);
                // Both arguments go to the observer in parameter order, so recorded calls keep the
                // application and the exception.
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del, application, exception);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication, System.Exception> func = this.HandleExceptionCoreT0Exception;
            if (func != null)
            {
                func(application, exception);
                // Without this return, the call would also run the base method or the fallback
                // behavior after the delegate.
                return;
            }
            if (this.___callBase)
            {
                base.HandleExceptionCore(application, exception);
            }
            else
            {
                // Only the stub and the method name are passed, so the fallback never sees the
                // application or the exception.
                this.InstanceBehavior.VoidResult<StubFentaniaApplicationHost<TApplication>>(this, "HandleExceptionCore");
            }
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.OnApplicationCreated(TApplication application)</summary>
        protected override void OnApplicationCreated(TApplication application)
        {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication>(this.OnApplicationCreated);
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del, application);
            }
            // Same order as HandleExceptionCore: the assigned delegate, then base when CallBase is
            // true, then the behavior.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> func = this.OnApplicationCreatedT0;
            if (func != null)
            {
                func(application);
                return;
            }
            if (this.___callBase)
            {
                base.OnApplicationCreated(application);
            }
            else
            {
                this.InstanceBehavior.VoidResult<StubFentaniaApplicationHost<TApplication>>(this, "OnApplicationCreated");
            }
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.OnApplicationInitialized(TApplication application)</summary>
        protected override void OnApplicationInitialized(TApplication application)
        {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication>(this.OnApplicationInitialized);
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del, application);
            }
            // Dispatch here matches OnApplicationCreated, with the same early return after the
            // delegate.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> func = this.OnApplicationInitializedT0;
            if (func != null)
            {
                func(application);
                return;
            }
            if (this.___callBase)
            {
                base.OnApplicationInitialized(application);
            }
            else
            {
                this.InstanceBehavior.VoidResult<StubFentaniaApplicationHost<TApplication>>(this, "OnApplicationInitialized");
            }
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.OnApplicationStarted(TApplication application)</summary>
        protected override void OnApplicationStarted(TApplication application)
        {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication>(this.OnApplicationStarted);
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del, application);
            }
            // Same observer, delegate, base and behavior order, checked on every call.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> func = this.OnApplicationStartedT0;
            if (func != null)
            {
                func(application);
                return;
            }
            if (this.___callBase)
            {
                base.OnApplicationStarted(application);
            }
            else
            {
                this.InstanceBehavior.VoidResult<StubFentaniaApplicationHost<TApplication>>(this, "OnApplicationStarted");
            }
        }

        /// <summary>Sets the stub of FentaniaApplicationHost`1.StartApplication()</summary>
        public override TApplication StartApplication()
        {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication>(this.StartApplication);
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del);
            }
            // When this delegate is set, base.StartApplication is skipped entirely, so no hook it
            // might call is entered through it.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> func = this.StartApplication01;
            if (func != null)
            {
                return func();
            }
            if (this.___callBase)
            {
                return base.StartApplication();
            }
            else
            {
                // If the behavior returns default(TApplication), callers get null back, because
                // TApplication is a class.
                return this.InstanceBehavior.Result<StubFentaniaApplicationHost<TApplication>, TApplication>(this, "StartApplication");
            }
        }
        
        /// <summary>Sets the stub of FentaniaApplicationHost`1.StartApplicationCore(TApplication application)</summary>
        protected override void StartApplicationCore(TApplication application)
        {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> del = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication>(this.StartApplicationCore);
                observer.Enter(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), del, application);
            }
            // The delegate receives the same application argument that the observer was given.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> func = this.StartApplicationCoreT0;
            if (func != null)
            {
                func(application);
                return;
            }
            if (this.___callBase)
            {
                base.StartApplicationCore(application);
            }
            else
            {
                this.InstanceBehavior.VoidResult<StubFentaniaApplicationHost<TApplication>>(this, "StartApplicationCore");
            }
        }

        /// <summary>Sets the fallback behavior of instances</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Resolved on every read, so a null field follows the shared current behavior even
                // if that behavior changes after construction.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Sets the instance observer of instances</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Resolved on every read; setting null makes the instance use the shared current
                // observer again.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
