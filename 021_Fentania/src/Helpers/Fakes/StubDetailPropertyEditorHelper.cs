/*
 * Stub for the helper around a DetailPropertyEditor that lets tests supply the values of its
 * protected InstanceType and InstanceTypeDefaultValue getters. Each getter follows one order:
 * report the read to the observer when present, use the delegate field when set, call the base
 * getter when CallBase is true, and otherwise ask the instance behavior. Behavior and observer
 * default to the library's current ones, so a test only needs to set what it cares about.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Helpers.DetailPropertyEditorHelper </summary>
    [StubClass(typeof(global::Fentania.Helpers.DetailPropertyEditorHelper))]
    [DebuggerDisplay("Stub of DetailPropertyEditorHelper")]
    [DebuggerNonUserCode]
    public class StubDetailPropertyEditorHelper : global::Fentania.Helpers.DetailPropertyEditorHelper, IStub<global::Fentania.Helpers.DetailPropertyEditorHelper>, IStub, IStubObservable, IPartialStub
    {
        #region Stub constructor 
        /// <summary>Initializes a new instance of type StubDetailPropertyEditorHelper</summary>
        public StubDetailPropertyEditorHelper(DevExpress.ExpressApp.Editors.DetailPropertyEditor instance) : 
                base(instance)
        {
            // The DetailPropertyEditor goes to the base constructor; InitializeStub is empty, so
            // the stub starts with all delegates null and CallBase false.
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
            // Because the field starts false, a getter without a delegate falls through to the
            // behavior, not the base.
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
            // Returns the library's current behavior while the field is null.
            get
            { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            // Null here means the current behavior applies again.
            set
            { this.___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance observer.</summary>
        /// <value>The instance observer.</value>
        public IStubObserver InstanceObserver
        {
            // Returns the library's current observer while the field is null; the getters skip
            // observation if that is null too.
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
                    // Binds the base InstanceType getter as a delegate and passes it to the
                    // observer ahead of choosing the result, so reads are recorded even when a
                    // later step throws.
                    var bound = ((FakesDelegates.Func<System.Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.DetailPropertyEditor>), "InstanceType", true, typeof(System.Type))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.DetailPropertyEditor>), bound);
                }
                // Local copy guarantees the delegate checked is the one invoked.
                var getter = this.InstanceTypeGet;
                // For example, with InstanceTypeGet set and CallBase true, the delegate's Type is
                // returned and the base is skipped.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Reached when InstanceTypeGet is null and CallBase is true.
                    return base.InstanceType;
                }
                // No delegate and CallBase false: the behavior supplies the Type for
                // get_InstanceType.
                return ((IStub)(this)).InstanceBehavior.Result<StubDetailPropertyEditorHelper, System.Type>(this, "get_InstanceType");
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
                    // Same observer binding as above, targeting InstanceTypeDefaultValue.
                    var bound = ((FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.DetailPropertyEditor>), "InstanceTypeDefaultValue", true, typeof(object))));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.DetailPropertyEditor>), bound);
                }
                var getter = this.InstanceTypeDefaultValueGet;
                // A set delegate is returned directly, ahead of CallBase.
                if ((getter != null))
                {
                    return getter();
                }
                if (this.___callBase)
                {
                    // Base default value only with no delegate and CallBase true.
                    return base.InstanceTypeDefaultValue;
                }
                // Behavior fallback, keyed by get_InstanceTypeDefaultValue.
                return ((IStub)(this)).InstanceBehavior.Result<StubDetailPropertyEditorHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
