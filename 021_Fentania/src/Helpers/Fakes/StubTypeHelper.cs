/*
 * A test double for the non-generic TypeHelper that wraps a System.Type, with overrides of the
 * InstanceType and InstanceTypeDefaultValue getters. Each read first tells the observer about the
 * call, when one resolves to non-null. It then returns the delegate field's value if the field is
 * set, or the base getter's value if CallBase is true, or otherwise the instance behavior's
 * result. Three private fields carry the per-instance settings, and null behavior or observer
 * fields are replaced on read by the Fakes library's current ones. Settings may change between
 * reads; each read uses the values current at that moment.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Fentania.Helpers;
    
    
    /// <summary>Stub of TypeHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of TypeHelper")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(TypeHelper))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubTypeHelper : TypeHelper, IStub<TypeHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initially false, so an unset delegate sends a read to the behavior rather than the base.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until assigned; InstanceBehavior substitutes the current behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until assigned; InstanceObserver substitutes the current observer, possibly null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubTypeHelper(System.Type instance) : 
                base(instance)
        {
            // The given Type has gone to the base constructor; the stub settings stay at their
            // defaults.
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
                // Checked afresh by both getters on every read.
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
                // Gives the assigned behavior, or the current one while the field is null.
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
                // Gives the assigned observer, or the current one, which may be null.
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
                // Done before a value is chosen, so the observer records the read in every case.
                if (stub != null)
                {
                    // Bound to the FentaniaHelperBase property over Type, which the observer
                    // records.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.Type>), "InstanceType", true, typeof(global::System.Type));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.Type>), del);
                }
                // A local copy ensures the delegate that passes the null check is the one called.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if ((func != null))
                {
                    // The delegate outranks CallBase: a delegate returning typeof(string) gives
                    // typeof(string) even with CallBase true.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Only when no delegate is set and CallBase is true.
                    return base.InstanceType;
                }
                // Otherwise the behavior receives this stub and the name get_InstanceType.
                return ((IStub)this).InstanceBehavior.Result<StubTypeHelper, global::System.Type>(this, "get_InstanceType");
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
                    // Type for the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.Type>), "InstanceTypeDefaultValue", true, typeof(object));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.Type>), del);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                if ((func != null))
                {
                    // The delegate's value is final, even when it is null.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Used only with no delegate and CallBase true.
                    return base.InstanceTypeDefaultValue;
                }
                // The last fallback, keyed by get_InstanceTypeDefaultValue.
                return ((IStub)this).InstanceBehavior.Result<StubTypeHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
        
        /// <summary>Gets or sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
    }
}
