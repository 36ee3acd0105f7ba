using Fentania.Utils;
using DevExpress.ExpressApp;
using System;
using System.Linq;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stub type of Fentania.Helpers.XafApplicationHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of XafApplicationHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(XafApplicationHelper))]
    public class StubXafApplicationHelper : global::Fentania.Helpers.XafApplicationHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.XafApplicationHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {

        /// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
        public FakesDelegates.Action Dispose01;

        /// <summary>Sets the stub of DisposableObject.DisposeCore()</summary>
        public FakesDelegates.Action DisposeCore01;

        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceTypeDefaultValue.get()</summary>
        public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;

        /// <summary>Sets the stub of FentaniaHelperBase`1.InstanceType.get()</summary>
        public FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Stays false until a test sets CallBase, so unset getters go to InstanceBehavior rather
        /// than the base.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null means the behavior that is current at read time applies.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null means the observer that is current at read time applies.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubXafApplicationHelper" /> class.</summary>
        /// <param name="instance">The instance that will be passed to the constructor when a fake instance is created.</param>
        public StubXafApplicationHelper(global::DevExpress.ExpressApp.XafApplication instance)
            : base(instance)
        {
            // Runs after the base constructor, so base code that reads InstanceType during
            // construction sees no delegate.
            InitializeStub();
        }

        /// <summary>Indicates whether to call base type implementation when calling stub methods. Please note that not all methods use the value of CallBase. Check the documentation for more information on unit testing support for methods that use CallBase to determine their behavior.</summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }

        /// <summary>
        /// Empty because this stub has no delegates that need defaults.
        /// </summary>
        private void InitializeStub()
        {
        }
        /// <summary>Gets or sets the behavior of the stub when a value that was not explicitly set is requested from the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }
        /// <summary>Gets or sets a method that will be called each time a value is requested from the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
        protected override global::System.Type InstanceType
        {
            get
            {
                // The observer is told about the call before any branch runs, so every read is
                // recorded.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<global::System.Type> call = (FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.XafApplication>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.XafApplication>), call);
                }
                // A test delegate takes precedence over CallBase and over InstanceBehavior.
                FakesDelegates.Func<global::System.Type> func = InstanceTypeGet;
                if (func != null)
                    return func.Invoke();
                if (___callBase)
                    return base.InstanceType;
                // Reached only when no delegate is set and CallBase is false.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubXafApplicationHelper, global::System.Type>(this, "get_InstanceType");
            }
        }
        protected override object InstanceTypeDefaultValue
        {
            get
            {
                // Notified first, so the call is recorded even if the delegate throws.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<object> call = (FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.XafApplication>), "InstanceTypeDefaultValue", true, typeof(object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.XafApplication>), call);
                }
                // Precedence matches InstanceType: delegate, then base, then InstanceBehavior.
                FakesDelegates.Func<object> func = InstanceTypeDefaultValueGet;
                if (func != null)
                    return func.Invoke();
                if (___callBase)
                    return base.InstanceTypeDefaultValue;
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubXafApplicationHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
