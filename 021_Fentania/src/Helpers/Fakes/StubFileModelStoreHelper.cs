/*
 * Stub of the helper wrapping a FileModelStore, exposing delegate fields that replace its
 * protected InstanceType and InstanceTypeDefaultValue getters. On every read the getter first
 * hands the observer, if any, a delegate bound to the base property. It then returns from the
 * delegate field, the base getter under CallBase, or the instance behavior, in that order. Unset
 * behavior and observer fields resolve to the library's current defaults.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Helpers.FileModelStoreHelper </summary>
    [StubClass(typeof(global::Fentania.Helpers.FileModelStoreHelper))]
    [DebuggerDisplay("Stub of FileModelStoreHelper")]
    [DebuggerNonUserCode]
    public class StubFileModelStoreHelper : global::Fentania.Helpers.FileModelStoreHelper, IStub<global::Fentania.Helpers.FileModelStoreHelper>, IStub, IStubObservable, IPartialStub
    {
        #region Stub constructor 
        /// <summary>Initializes a new instance of type StubFileModelStoreHelper</summary>
        public StubFileModelStoreHelper(DevExpress.ExpressApp.FileModelStore instance) : 
                base(instance)
        {
            // Runs after the base constructor has taken the FileModelStore; the empty
            // InitializeStub leaves the delegates null and CallBase false.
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
            // Starts false, so by default an unstubbed getter is answered by the behavior.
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
            // Falls back to the library's current behavior when the field is null.
            get
            { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            // Clearing the field with null restores that fallback.
            set
            { this.___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance observer.</summary>
        /// <value>The instance observer.</value>
        public IStubObserver InstanceObserver
        {
            // Falls back to the library's current observer when the field is null; the getters
            // guard against a null result.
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
                    // The observer receives a delegate bound to the base InstanceType property
                    // before the value source is picked, so each read is logged regardless of
                    // which branch answers.
                    var bound = ((FakesDelegates.Func<System.Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.FileModelStore>), "InstanceType", true, typeof(System.Type))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.FileModelStore>), bound);
                }
                // Taken into a local so a concurrent reset cannot null it between check and call.
                var getter = this.InstanceTypeGet;
                // Delegate wins: CallBase matters only while InstanceTypeGet is null.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Base getter, used when no delegate is set and CallBase is true.
                    return base.InstanceType;
                }
                // With both options off, the behavior returns the Type under the name
                // get_InstanceType.
                return ((IStub)(this)).InstanceBehavior.Result<StubFileModelStoreHelper, System.Type>(this, "get_InstanceType");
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
                    // Observer binding for InstanceTypeDefaultValue, same as for InstanceType.
                    var bound = ((FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.FileModelStore>), "InstanceTypeDefaultValue", true, typeof(object))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.FileModelStore>), bound);
                }
                var getter = this.InstanceTypeDefaultValueGet;
                // A set delegate answers first.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Base value when no delegate is set and CallBase is true.
                    return base.InstanceTypeDefaultValue;
                }
                // Remaining case: the behavior returns the object for
                // get_InstanceTypeDefaultValue.
                return ((IStub)(this)).InstanceBehavior.Result<StubFileModelStoreHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
