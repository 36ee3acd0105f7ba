using Fentania.Utils;
using DevExpress.Xpo.Helpers;
using System;
using System.Linq;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stub type of Fentania.Helpers.XPAssociationListHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of XPAssociationListHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(XPAssociationListHelper))]
    public class StubXPAssociationListHelper : global::Fentania.Helpers.XPAssociationListHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.XPAssociationListHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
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
        /// Stays false until a test sets CallBase, so a getter with no delegate set falls through
        /// to InstanceBehavior rather than to the base implementation.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Left null means InstanceBehavior resolves to the current global stub behavior each time
        /// it is read.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Left null means InstanceObserver resolves to the current global observer each time it is
        /// read.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubXPAssociationListHelper" /> class.</summary>
        /// <param name="instance">The instance that will be passed to the constructor when a fake instance is created.</param>
        public StubXPAssociationListHelper(global::DevExpress.Xpo.Helpers.XPAssociationList instance)
            : base(instance)
        {
            // Runs after the base constructor, so any base code that reads InstanceType during
            // construction sees no delegate and CallBase still false.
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
                // A null field means the stub follows whatever behavior is current when the value
                // is read, not when the stub was created.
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
                // A null field means the stub follows the observer that is current when the value
                // is read.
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
                // The observer is told about the call before any delegate runs, so it records the
                // call even when the delegate throws.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<global::System.Type> call = (FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Helpers.XPAssociationList>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Helpers.XPAssociationList>), call);
                }
                // Order of precedence: the test delegate first, then the base getter if CallBase
                // is set, then InstanceBehavior.
                FakesDelegates.Func<global::System.Type> func = InstanceTypeGet;
                if (func != null)
                    return func.Invoke();
                if (___callBase)
                    return base.InstanceType;
                // Reached only when no delegate is set and CallBase is false; the result depends
                // on the behavior, such as a default value or an exception.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubXPAssociationListHelper, global::System.Type>(this, "get_InstanceType");
            }
        }
        /// <summary>
        /// Same precedence as InstanceType: delegate, then base when CallBase is set, then
        /// InstanceBehavior.
        /// </summary>
        protected override object InstanceTypeDefaultValue
        {
            get
            {
                // Recorded before the delegate runs, so observers see every read.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<object> call = (FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Helpers.XPAssociationList>), "InstanceTypeDefaultValue", true, typeof(object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.Helpers.XPAssociationList>), call);
                }
                FakesDelegates.Func<object> func = InstanceTypeDefaultValueGet;
                if (func != null)
                    return func.Invoke();
                // Only this flag lets the real base getter run when no delegate is set.
                if (___callBase)
                    return base.InstanceTypeDefaultValue;
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubXPAssociationListHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
