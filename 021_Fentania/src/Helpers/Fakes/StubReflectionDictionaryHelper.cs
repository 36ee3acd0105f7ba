/*
 * A test double for the helper that wraps a ReflectionDictionary, letting a test replace what the
 * two overridden getters InstanceType and InstanceTypeDefaultValue return. Each getter follows the
 * same chain. It first reports the call to the observer, if there is one. It then returns the
 * test's delegate when one is assigned, or the real base value when CallBase is true, or else
 * whatever the instance behavior yields. When the behavior or observer field is left null, the
 * matching property falls back to the current one from the Fakes library, so a test needs to set
 * them only to override those defaults.
 */
namespace Fentania.Helpers.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Fentania.Helpers;
    
    
    /// <summary>Stub of ReflectionDictionaryHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ReflectionDictionaryHelper")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(ReflectionDictionaryHelper))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubReflectionDictionaryHelper : ReflectionDictionaryHelper, IStub<ReflectionDictionaryHelper>, IStub, IStubObservable, IPartialStub
    {
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        /// <summary>
        /// Starts false, so a getter whose delegate is unassigned defers to the behavior rather
        /// than the base value.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until a test assigns it; the InstanceBehavior getter then substitutes the current
        /// behavior, so the getters' last step never sees this null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until assigned; read only through InstanceObserver, which supplies the current
        /// observer instead, and the getters notify only when that result is non-null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubReflectionDictionaryHelper(DevExpress.Xpo.Metadata.ReflectionDictionary instance) : 
                base(instance)
        {
            // The wrapped dictionary has already gone to the base constructor; no stub setting is
            // touched here, so CallBase is false and both fallbacks are in effect.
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
                // Each getter reads this field anew on every call, so changing it between reads
                // takes effect on the next read.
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
                // Returns the assigned behavior, or the current one when the field is null, so
                // assigning null restores the fallback.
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
                // Same fallback as InstanceBehavior: the assigned observer if any, otherwise the
                // current observer, which may itself be null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceType.get</summary>
        protected override global::System.Type InstanceType
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stub = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // Notification comes before any value is chosen, so the read is recorded whether
                // the delegate, the base or the behavior supplies the result.
                if (stub != null)
                {
                    // The delegate is bound to the base FentaniaHelperBase property, so the observer
                    // records the real member.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Metadata.ReflectionDictionary>), "InstanceType", true, typeof(global::System.Type));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Metadata.ReflectionDictionary>), del);
                }
                // Copied into a local so that the null check and the call use the same delegate
                // even if the field is reassigned in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if ((func != null))
                {
                    // The delegate wins over CallBase: with CallBase true and InstanceTypeGet set
                    // to () => typeof(string), this returns typeof(string), not the base value.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Reached only when no delegate is assigned and CallBase is true.
                    return base.InstanceType;
                }
                // Last resort: the behavior receives this stub and the getter name
                // get_InstanceType and decides the outcome.
                return ((IStub)this).InstanceBehavior.Result<StubReflectionDictionaryHelper, global::System.Type>(this, "get_InstanceType");
            }
        }
        
        /// <summary>Gets or sets the stub of FentaniaHelperBase`1.InstanceType.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
        
        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get</summary>
        protected override object InstanceTypeDefaultValue
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stub = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    // Same binding as for InstanceType, here to the object-typed
                    // InstanceTypeDefaultValue of FentaniaHelperBase over ReflectionDictionary.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> del = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Metadata.ReflectionDictionary>), "InstanceTypeDefaultValue", true, typeof(object));
                    stub.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Metadata.ReflectionDictionary>), del);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                if ((func != null))
                {
                    // A delegate such as () => null is returned as is; a null result does not fall
                    // through to the base or the behavior.
                    return func();
                }
                if ((this.___callBase == true))
                {
                    // Only when InstanceTypeDefaultValueGet is null and CallBase is true.
                    return base.InstanceTypeDefaultValue;
                }
                // The behavior is keyed by the getter name get_InstanceTypeDefaultValue.
                return ((IStub)this).InstanceBehavior.Result<StubReflectionDictionaryHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
        
        /// <summary>Gets or sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
    }
}
