/*
 * Lets a test build a Microsoft Fakes stub of ApplicationModelManagerHelper around an
 * ApplicationModelManager and replace its two protected properties, InstanceType and
 * InstanceTypeDefaultValue. Each overridden getter first reports the call to the instance
 * observer. It then returns the matching public delegate field's result if one is assigned, else
 * the base value when CallBase is true, else whatever the instance behavior supplies. Observer and
 * behavior are per-instance fields that fall back to the library's current defaults while unset.
 * An assigned delegate wins over CallBase whatever order a test sets them in.
 */
using global::Microsoft.QualityTools.Testing.Fakes;
using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
using global::System;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stubs type <see cref="global::Fentania.Helpers.ApplicationModelManagerHelper" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Helpers.ApplicationModelManagerHelper))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of ApplicationModelManagerHelper")]
    public class StubApplicationModelManagerHelper : global::Fentania.Helpers.ApplicationModelManagerHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.ApplicationModelManagerHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Checked only after the delegate field is found null; it starts false, so an unconfigured
        /// stub answers from the instance behavior and not from the helper's own code.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Stays null until a test assigns it, and InstanceObserver then substitutes the current
        /// observer, so the getters skip recording only when that fallback is null too.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Null until assigned; InstanceBehavior resolves null to the current behavior, which then
        /// supplies the value of any getter left without a delegate and with CallBase off.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Initializes a new instance of the <see cref="global::Fentania.Helpers.Fakes.StubApplicationModelManagerHelper"/> class.</summary>
        /// <param name="instance">The instance.</param>
        public StubApplicationModelManagerHelper(global::DevExpress.ExpressApp.ApplicationModelManager instance)
            : base(instance)
        {
            // This runs after base(instance) has returned. If the base constructor reads
            // InstanceType, the override already dispatches here, finds InstanceTypeGet null and
            // ___callBase false, and so answers from the current behavior.
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a value indicating whether to call the base class implementation when invoking stub methods.</summary>
        /// <value>true to call the base class; otherwise false</value>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }

            set
            {
                this.___callBase = value;
            }
        }

        /// <summary>Gets or sets the observer for the current instance of the type.</summary>
        /// <value>The observer.</value>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Hands back the stored observer when it is non-null, otherwise the one
                // StubObservers currently provides; both getters reach this property through the
                // IStubObservable cast.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }

            set
            {
                // Assigning null does not stop recording; it only restores the fallback to the
                // current observer.
                this.___instanceObserver = value;
            }
        }

        /// <summary>Gets or sets the behavior for the current instance of the type.</summary>
        /// <value>The behavior.</value>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }

            set
            {
                // Setting null again makes the getters use whatever behavior is current at the
                // time of each call.
                this.___instanceBehavior = value;
            }
        }

        /// <summary>Sets the stub of FentaniaHelperBase.InstanceType</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
        /// <summary>Sets the stub of FentaniaHelperBase.InstanceType</summary>
        protected override global::System.Type InstanceType
        {
            get
            {
                // The observer is read before the result source is chosen, so every read is
                // recorded whether a delegate, the base or the behavior answers it.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // The call is recorded against FentaniaHelperBase of ApplicationModelManager, the
                // type that declares InstanceType, not against this stub type.
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.ApplicationModelManager>), (global::System.Delegate)(object)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.ApplicationModelManager>), "InstanceType", true, typeof(global::System.Type)));

                // The field is copied to a local so the null test and the call use the same
                // delegate even if a test reassigns the field in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if (func != null)
                    return func();

                // Reached only when InstanceTypeGet is null: with CallBase true and no delegate,
                // the helper's own InstanceType is returned, and assigning InstanceTypeGet later
                // overrides that.
                if (this.___callBase)
                    return base.InstanceType;

                // As the last step, the behavior is asked for a Type for this stub under the
                // accessor name get_InstanceType, which tells it which member it is answering.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Helpers.Fakes.StubApplicationModelManagerHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        /// <summary>Sets the stub of FentaniaHelperBase.InstanceTypeDefaultValue</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
        /// <summary>Sets the stub of FentaniaHelperBase.InstanceTypeDefaultValue</summary>
        protected override object InstanceTypeDefaultValue
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // Same recording as for InstanceType, but the bound delegate is a Func of object
                // and the member name is InstanceTypeDefaultValue.
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.ApplicationModelManager>), (global::System.Delegate)(object)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.ApplicationModelManager>), "InstanceTypeDefaultValue", true, typeof(object)));

                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                // A non-null InstanceTypeDefaultValueGet returns its result unchanged, including
                // null, without consulting CallBase.
                if (func != null)
                    return func();

                if (this.___callBase)
                    return base.InstanceTypeDefaultValue;

                // Falls through to the behavior under get_InstanceTypeDefaultValue when neither a
                // delegate nor CallBase applies.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Helpers.Fakes.StubApplicationModelManagerHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }

        /// <summary>Sets the stub of Dispose()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;

        /// <summary>Sets the stub of DisposeCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
    }
}
