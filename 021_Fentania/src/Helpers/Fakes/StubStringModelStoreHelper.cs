/*
 * A test double for the helper over a StringModelStore, with overrides of the InstanceType and
 * InstanceTypeDefaultValue getters that a test can steer. Every read first notifies the observer,
 * when one is available. The read then takes its value from the matching delegate field if it is
 * set, otherwise from the base getter when CallBase is true, and otherwise from the instance
 * behavior. The behavior and observer properties fall back to the Fakes library's current ones
 * while their private fields are null. No setting has to be made before construction, and each
 * read sees the settings as they stand at that moment.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Fentania.Helpers;
    
    
    /// <summary>Stub of StringModelStoreHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of StringModelStoreHelper")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(StringModelStoreHelper))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubStringModelStoreHelper : StringModelStoreHelper, IStub<StringModelStoreHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Defaults to false, so without a delegate a read goes to the behavior and not to the base
        /// getter.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null unless assigned; InstanceBehavior replaces the null with the current behavior
        /// on every read.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Stays null unless assigned; InstanceObserver replaces it with the current observer,
        /// which may be null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubStringModelStoreHelper(DevExpress.ExpressApp.StringModelStore instance) : 
                base(instance)
        {
            // The StringModelStore has already been passed to the base constructor; the stub
            // settings remain at their defaults.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating whether the corresponding base method should be called automatically if a value is not specified for a separate stub method.</summary>
        public global::System.Boolean CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                // Read afresh by both getters on each call, so a change applies from the next read
                // on.
                this.___callBase = value;
            }
        }
        
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the behavior of a method without an assigned fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the assigned behavior, falling back to the current one while the field
                // is null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets an entry method observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the assigned observer, falling back to the current one, which can itself
                // be null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        /// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
        protected override global::System.Type InstanceType
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stub = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // The observer is told of the read before the value is picked, so recording does
                // not depend on which stage answers.
                if (stub != null)
                {
                    // Bound to the FentaniaHelperBase property over StringModelStore, which the
                    // observer then records.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.StringModelStore>), "InstanceType", true, typeof(global::System.Type));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.StringModelStore>), del);
                }
                // Held in a local so the same delegate is both tested and called.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if ((func != null))
                {
                    // A set delegate outranks CallBase: a delegate returning typeof(object) yields
                    // typeof(object) even with CallBase true.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Only reached with no delegate and CallBase true.
                    return base.InstanceType;
                }
                // Otherwise the behavior decides, given this stub and the name get_InstanceType.
                return ((IStub)this).InstanceBehavior.Result<StubStringModelStoreHelper, global::System.Type>(this, "get_InstanceType");
            }
        }
        
        /// <summary>Gets or sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
        
        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get</summary>
        protected override object InstanceTypeDefaultValue
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stub = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    // Binds the object-typed InstanceTypeDefaultValue of FentaniaHelperBase over
                    // StringModelStore, as was done for InstanceType.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.StringModelStore>), "InstanceTypeDefaultValue", true, typeof(object));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.StringModelStore>), del);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                if ((func != null))
                {
                    // The delegate's result is returned as is, even when it is null.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Used only when the delegate is null and CallBase is true.
                    return base.InstanceTypeDefaultValue;
                }
                // The last fallback, named get_InstanceTypeDefaultValue for the behavior.
                return ((IStub)this).InstanceBehavior.Result<StubStringModelStoreHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
        
        /// <summary>Gets or sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
    }
}
