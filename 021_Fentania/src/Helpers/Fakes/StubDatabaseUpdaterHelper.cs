/*
 * Test double for the helper wrapping a DatabaseUpdater, whose two overridden protected getters,
 * InstanceType and InstanceTypeDefaultValue, can be redirected per test. A read notifies the
 * observer when one is available. It then tries the matching delegate field, then the base getter
 * if CallBase is set, and finally the instance behavior. Per-instance behavior and observer are
 * optional, since their getters substitute the library's current ones when the backing fields are
 * null.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Helpers.DatabaseUpdaterHelper </summary>
    [StubClass(typeof(global::Fentania.Helpers.DatabaseUpdaterHelper))]
    [DebuggerDisplay("Stub of DatabaseUpdaterHelper")]
    [DebuggerNonUserCode]
    public class StubDatabaseUpdaterHelper : global::Fentania.Helpers.DatabaseUpdaterHelper, IStub<global::Fentania.Helpers.DatabaseUpdaterHelper>, IStub, IStubObservable, IPartialStub
    {
        #region Stub constructor 
        /// <summary>Initializes a new instance of type StubDatabaseUpdaterHelper</summary>
        public StubDatabaseUpdaterHelper(DevExpress.ExpressApp.Updating.DatabaseUpdater instance) : 
                base(instance)
        {
            // The wrapped DatabaseUpdater is handed to the base constructor first; the empty
            // InitializeStub adds nothing afterwards.
            this.InitializeStub();
        }
        #endregion
        
        #region Stub implementation 
        /// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
        public FakesDelegates.Action Dispose01;
        /// <summary>Sets the stub of FentaniaHelperBase`1.Dispose(Boolean disposing)</summary>
        public FakesDelegates.Action DisposeCore01;
        /// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
        public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
        /// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
        public FakesDelegates.Func<System.Type> InstanceTypeGet;
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            // False unless a test sets it, which sends unstubbed getters to the behavior instead
            // of the base class.
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }
        private bool ___callBase;
        private void InitializeStub()
        {
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        /// <value>The instance behavior.</value>
        public IStubBehavior InstanceBehavior
        {
            // A null field means the library's current behavior is used.
            get
            { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            // Setting null reverts to that current behavior.
            set
            { this.___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance observer.</summary>
        /// <value>The instance observer.</value>
        public IStubObserver InstanceObserver
        {
            // A null field means the library's current observer is returned, which the getters
            // then check for null.
            get
            { return StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set
            { this.___instanceObserver = value; }
        }
        private IStubObserver ___instanceObserver;
        #endregion
        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceType()</summary>
        protected override System.Type InstanceType
        {
            get
            {
                var observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // The bound delegate points at the base InstanceType property and is passed to
                    // the observer before the result is decided, so every read is recorded
                    // whichever path supplies the value.
                    var bound = ((FakesDelegates.Func<System.Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseUpdater>), "InstanceType", true, typeof(System.Type))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseUpdater>), bound);
                }
                // Reading the field once into a local avoids calling a delegate that was cleared
                // after the null check.
                var getter = this.InstanceTypeGet;
                // Delegate first: when set, CallBase is ignored for this read.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Base getter runs only with no delegate and CallBase true.
                    return base.InstanceType;
                }
                // Otherwise the instance behavior produces the Type, identified by the getter
                // name.
                return ((IStub)(this)).InstanceBehavior.Result<StubDatabaseUpdaterHelper, System.Type>(this, "get_InstanceType");
            }
        }
        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue()</summary>
        protected override object InstanceTypeDefaultValue
        {
            get
            {
                var observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Observation for InstanceTypeDefaultValue mirrors the InstanceType getter,
                    // naming this property instead.
                    var bound = ((FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseUpdater>), "InstanceTypeDefaultValue", true, typeof(object))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseUpdater>), bound);
                }
                var getter = this.InstanceTypeDefaultValueGet;
                // Delegate precedence is the same here: a set delegate short-circuits both
                // CallBase and the behavior.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Base value only when no delegate is set and CallBase is true.
                    return base.InstanceTypeDefaultValue;
                }
                // Final fallback asks the behavior for an object under
                // get_InstanceTypeDefaultValue.
                return ((IStub)(this)).InstanceBehavior.Result<StubDatabaseUpdaterHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
