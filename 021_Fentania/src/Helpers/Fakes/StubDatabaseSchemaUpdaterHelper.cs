/*
 * Test stub over the helper that wraps a DatabaseSchemaUpdater, letting a test replace the two
 * protected getters, InstanceType and InstanceTypeDefaultValue, with delegates. Each getter first
 * reports the read to an observer if one is present. It then returns the delegate's result if a
 * delegate is set, else the base value when CallBase is true, else whatever the instance behavior
 * yields. The behavior and observer properties fall back to the library's current defaults when no
 * per-instance value was assigned.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Helpers.DatabaseSchemaUpdaterHelper </summary>
    [StubClass(typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper))]
    [DebuggerDisplay("Stub of DatabaseSchemaUpdaterHelper")]
    [DebuggerNonUserCode]
    public class StubDatabaseSchemaUpdaterHelper : global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, IStub<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper>, IStub, IStubObservable, IPartialStub
    {
        #region Stub constructor 
        /// <summary>Initializes a new instance of type StubDatabaseSchemaUpdaterHelper</summary>
        public StubDatabaseSchemaUpdaterHelper(DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater instance) : 
                base(instance)
        {
            // The base constructor has already received the wrapped instance at this point;
            // InitializeStub has an empty body, so no stub state is prepared here.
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
            // Defaults to false, so a getter whose delegate is unset goes to the instance behavior
            // rather than to the base implementation.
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
            // Falls back to the library's current behavior when no per-instance behavior was
            // assigned.
            get
            { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            // Assigning null restores the fallback to the current behavior.
            set
            { this.___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance observer.</summary>
        /// <value>The instance observer.</value>
        public IStubObserver InstanceObserver
        {
            // An unset field yields the library's current observer; the getters still test the
            // result for null before using it.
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
                    // Binds a delegate to the base InstanceType property so the observer learns
                    // which member was read; this happens before any result is chosen, so the read
                    // is reported even if the delegate or behavior below throws.
                    var bound = ((FakesDelegates.Func<System.Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater>), "InstanceType", true, typeof(System.Type))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater>), bound);
                }
                // Copied to a local so the null check and the call use the same delegate even if
                // the field is reassigned in between.
                var getter = this.InstanceTypeGet;
                // A set delegate takes precedence over CallBase: with both set, the base getter is
                // not reached.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Reached only when InstanceTypeGet is null and CallBase is true.
                    return base.InstanceType;
                }
                // With no delegate and CallBase false, the behavior decides the result, keyed by
                // the getter's name.
                return ((IStub)(this)).InstanceBehavior.Result<StubDatabaseSchemaUpdaterHelper, System.Type>(this, "get_InstanceType");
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
                    // Same observation step as InstanceType, bound to the InstanceTypeDefaultValue
                    // property instead.
                    var bound = ((FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater>), "InstanceTypeDefaultValue", true, typeof(object))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater>), bound);
                }
                // Local copy keeps the check and the call on one delegate.
                var getter = this.InstanceTypeDefaultValueGet;
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Only when InstanceTypeDefaultValueGet is null and CallBase is true does the
                    // base value come back.
                    return base.InstanceTypeDefaultValue;
                }
                // Last resort: the behavior supplies the object, looked up by the name
                // get_InstanceTypeDefaultValue.
                return ((IStub)(this)).InstanceBehavior.Result<StubDatabaseSchemaUpdaterHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
