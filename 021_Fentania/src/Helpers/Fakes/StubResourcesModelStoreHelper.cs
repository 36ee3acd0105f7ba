/*
 * A test double for the helper over a ResourcesModelStore, which can override the InstanceType and
 * InstanceTypeDefaultValue getters. A read of either getter passes through up to four stages in a
 * fixed order. First comes a notice to the observer, when one resolves to non-null. Next is the
 * test's delegate field, if set, and then the real base getter, but only while CallBase is true.
 * Finally the instance behavior is asked, keyed by the getter name. The per-instance settings live
 * in three private fields whose null values are replaced on read by the current behavior or
 * observer from the Fakes library.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Fentania.Helpers;
    
    
    /// <summary>Stub of ResourcesModelStoreHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ResourcesModelStoreHelper")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(ResourcesModelStoreHelper))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubResourcesModelStoreHelper : ResourcesModelStoreHelper, IStub<ResourcesModelStoreHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// False by default, so an unset delegate routes a read to the behavior instead of the base
        /// getter.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Left null unless a test assigns a behavior; reads go through InstanceBehavior, which
        /// substitutes the current one.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Left null unless assigned; InstanceObserver substitutes the current observer, and
        /// notification is skipped when even that is null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubResourcesModelStoreHelper(DevExpress.ExpressApp.ResourcesModelStore instance) : 
                base(instance)
        {
            // The store instance is handed to the base constructor first; the stub fields keep
            // their defaults afterwards.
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
                // The getters check this on every read, so a test may toggle it at any point
                // before the read it affects.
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
                // Yields the assigned behavior or, while the field is null, the current one;
                // assigning null brings the fallback back.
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
                // Yields the assigned observer or the current one, which can be null, and the
                // getters test for that.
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
                // Checked before the delegate, so the observer sees the read even when a delegate
                // or the base supplies the value.
                if (stub != null)
                {
                    // Binds to the FentaniaHelperBase property over ResourcesModelStore so the
                    // observer sees the base member.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ResourcesModelStore>), "InstanceType", true, typeof(global::System.Type));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ResourcesModelStore>), del);
                }
                // A local copy keeps the check and the call on one delegate if the field changes
                // concurrently.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if ((func != null))
                {
                    // Takes priority over CallBase; for example, with both set, a delegate
                    // returning typeof(int) yields typeof(int).
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Used only when InstanceTypeGet is null and CallBase is true.
                    return base.InstanceType;
                }
                // With neither a delegate nor CallBase, the behavior gets this stub and the name
                // get_InstanceType and decides what to return.
                return ((IStub)this).InstanceBehavior.Result<StubResourcesModelStoreHelper, global::System.Type>(this, "get_InstanceType");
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
                    // ResourcesModelStore for the observer, in the same way as InstanceType.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ResourcesModelStore>), "InstanceTypeDefaultValue", true, typeof(object));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ResourcesModelStore>), del);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                if ((func != null))
                {
                    // Whatever the delegate returns, null included, is final; no later stage runs.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Reached only with no delegate and CallBase true.
                    return base.InstanceTypeDefaultValue;
                }
                // The final fallback is keyed by get_InstanceTypeDefaultValue.
                return ((IStub)this).InstanceBehavior.Result<StubResourcesModelStoreHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
        
        /// <summary>Gets or sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
    }
}
