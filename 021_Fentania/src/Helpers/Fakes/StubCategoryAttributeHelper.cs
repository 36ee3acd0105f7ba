/*
 * Wraps a CategoryAttribute in a Microsoft Fakes stub of CategoryAttributeHelper so a test can
 * dictate what the protected InstanceType and InstanceTypeDefaultValue return. Each overridden
 * getter reports itself to the instance observer and then picks exactly one source. That source is
 * the matching delegate field when assigned, the base helper's property when CallBase is true, or
 * the instance behavior otherwise. Observer and behavior fields are optional: left null, they
 * resolve to the library's current defaults at each call. Tests may configure delegates, CallBase
 * and behavior in any order before the getters are read.
 */
using global::Microsoft.QualityTools.Testing.Fakes;
using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
using global::System;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stubs type <see cref="global::Fentania.Helpers.CategoryAttributeHelper" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Helpers.CategoryAttributeHelper))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of CategoryAttributeHelper")]
    public class StubCategoryAttributeHelper : global::Fentania.Helpers.CategoryAttributeHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.CategoryAttributeHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Starts false, so without a delegate the getters go to the behavior instead of the real
        /// CategoryAttributeHelper logic.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Left null, the current observer from StubObservers is used on every getter call.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Left null, the current behavior from StubBehaviors produces the result of each
        /// unconfigured getter.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Initializes a new instance of the <see cref="global::Fentania.Helpers.Fakes.StubCategoryAttributeHelper"/> class.</summary>
        /// <param name="instance">The instance.</param>
        public StubCategoryAttributeHelper(global::System.ComponentModel.CategoryAttribute instance)
            : base(instance)
        {
            // Base construction with the CategoryAttribute is complete before this line; any
            // InstanceType read made by that base constructor reaches this override while no
            // delegate is set and CallBase is still false.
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
                // Prefers the stored observer; returns the current one only when the field is
                // null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }

            set
            {
                // A null assignment restores the fallback to the current observer.
                this.___instanceObserver = value;
            }
        }

        /// <summary>Gets or sets the behavior for the current instance of the type.</summary>
        /// <value>The behavior.</value>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Prefers the stored behavior; returns the current one only when the field is
                // null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }

            set
            {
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
                // Taken before choosing a result so observation happens on every path, including
                // delegate calls.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // The call is recorded against FentaniaHelperBase of CategoryAttribute, the
                // declaring type of InstanceType.
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.ComponentModel.CategoryAttribute>), (global::System.Delegate)(object)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.ComponentModel.CategoryAttribute>), "InstanceType", true, typeof(global::System.Type)));

                // A local copy guarantees the delegate that passed the null check is the one
                // invoked.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if (func != null)
                    return func();

                // Used only with InstanceTypeGet null: CallBase true then yields the
                // CategoryAttributeHelper's own InstanceType.
                if (this.___callBase)
                    return base.InstanceType;

                // Final fallback, keyed by this stub and get_InstanceType.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Helpers.Fakes.StubCategoryAttributeHelper, global::System.Type>(this, "get_InstanceType");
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
                // Records InstanceTypeDefaultValue the same way, with a Func of object bound to
                // that member on FentaniaHelperBase of CategoryAttribute.
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.ComponentModel.CategoryAttribute>), (global::System.Delegate)(object)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::System.ComponentModel.CategoryAttribute>), "InstanceTypeDefaultValue", true, typeof(object)));

                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                // The delegate's object is returned directly, null included; CallBase is not
                // looked at.
                if (func != null)
                    return func();

                if (this.___callBase)
                    return base.InstanceTypeDefaultValue;

                // Only with no delegate and CallBase false does the behavior answer for
                // get_InstanceTypeDefaultValue.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Helpers.Fakes.StubCategoryAttributeHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }

        /// <summary>Sets the stub of Dispose()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;

        /// <summary>Sets the stub of DisposeCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
    }
}
