namespace Fentania.Core.Fakes {
    using System;
    using System.Diagnostics;
    using DevExpress.ExpressApp;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    /// Stub type of Fentania.Core.FentaniaUrlManager
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of FentaniaUrlManager")]
    [StubClassAttribute(typeof(FentaniaUrlManager))]
    public class StubFentaniaUrlManager : FentaniaUrlManager, IStub<FentaniaUrlManager>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Gets or sets the stub of the method BuildUrlCore(ViewShortcut shortcut).
        /// </summary>
        /// <value>
        /// If set, it will used to run instead of this method.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ViewShortcut, string> BuildUrlCoreViewShortcut;
        /// <summary>
        /// When set, members without a delegate run the real base implementation instead of the
        /// instance behavior.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null means "use the current default behavior"; see InstanceBehavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null means "use the current default observer", so calls are recorded only when some
        /// observer applies.
        /// </summary>
        private IStubObserver ___instanceObserver;
        /// <summary>
        /// Initializes a new instance of the <see cref="StubFentaniaUrlManager"/> class.
        /// </summary>
        public StubFentaniaUrlManager() {
            // Runs before any test code can set fields, so the stub starts with no delegates,
            // CallBase false and the default behavior and observer.
            this.InitializeStub();
        }
        /// <summary>
        /// Sets the stub of FentaniaUrlManager.BuildUrlCore(ViewShortcut shortcut)
        /// </summary>
        protected override string BuildUrlCore(DevExpress.ExpressApp.ViewShortcut shortcut) {
            // The observer is told about every call first, even when a delegate or base call then
            // handles it, so recordings do not depend on how the call is answered.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ViewShortcut, string> observerDel3 = this.BuildUrlCore;
                observer.Enter(typeof(FentaniaUrlManager), observerDel3, shortcut);
            }
            // The field is copied to a local so a concurrent change cannot make it null between
            // the check and the call.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ViewShortcut, string> bDel3 = BuildUrlCoreViewShortcut;
            if ((bDel3 != null)) {
                return bDel3(shortcut);
            }
            // Order matters: an explicit delegate wins over CallBase, and CallBase wins over the
            // fallback behavior.
            if (___callBase) {
                return base.BuildUrlCore(shortcut);
            }
            // Fallback when nothing is stubbed; depending on the behavior this may return a
            // default string or throw.
            return ((IStub)(this)).InstanceBehavior.Result<StubFentaniaUrlManager, string>(this, "BuildUrlCore");
        }
        /// <summary>
        /// Gets or sets a value indicating whether the CallBase property value should be used when a
        /// call is made which has not been specifically stubbed or shimmed.
        /// </summary>
        /// <value>
        /// If set to true, CallBase uses the original code of the type.
        /// </value>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        /// <summary>
        /// Initialize the stub instance fields and properties.
        /// </summary>
        private void InitializeStub() {
        }
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior {
            get {
                // Falls back to the globally current behavior when none was set on this instance.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver {
            get {
                // Falls back to the globally current observer when none was set on this instance.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
