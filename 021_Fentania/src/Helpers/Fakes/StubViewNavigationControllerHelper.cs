using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Stub type for Fentania.Helpers.ViewNavigationControllerHelper
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute(), Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.ViewNavigationControllerHelper))]
    [System.Diagnostics.DebuggerDisplay("Stub of ViewNavigationControllerHelper")]
    public class StubViewNavigationControllerHelper : global::Fentania.Helpers.ViewNavigationControllerHelper, IStub<global::Fentania.Helpers.ViewNavigationControllerHelper>, IStubObservable, IPartialStub
    {
        #region Methods
        public FakesDelegates.Action Dispose01;
        public FakesDelegates.Action DisposeCore01;
        #endregion
        #region Properties
        /// <summary>
        /// A non-null delegate here decides InstanceTypeDefaultValue outright, ahead of CallBase
        /// and the behavior.
        /// </summary>
        public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
        /// <summary>
        /// A non-null delegate here decides InstanceType; for example, () =&gt; typeof(int) makes
        /// every read return typeof(int).
        /// </summary>
        public FakesDelegates.Func<global::System.Type> InstanceTypeGet;
        #endregion
        /// <summary>
        /// Forwards the ViewNavigationController to the base helper; stub fields start as null
        /// delegates and CallBase false.
        /// </summary>
        public StubViewNavigationControllerHelper(global::DevExpress.ExpressApp.SystemModule.ViewNavigationController instance)
            : base(instance)
        {
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
        #region CallBase
        /// <summary>
        /// Controls the step between the delegate and the behavior: true returns the base getter's
        /// value.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Gets or sets the value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase {
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }
        #endregion

        #region InstanceBehavior
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior {
            // Without an assigned behavior, the current default from StubBehaviors is used for the
            // last fallback step.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }
        #endregion

        #region InstanceObserver
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver{
            // Without an assigned observer, the current one from StubObservers is used; when that
            // is null, nothing is reported.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        #endregion

        #region InstanceType
        /// <summary>
        /// Gets the instance type.
        /// </summary>
        protected override global::System.Type InstanceType {
            get {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                // The observer sees the read as entering InstanceType on
                // FentaniaHelperBase<ViewNavigationController>, via a delegate bound to this
                // instance.
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.SystemModule.ViewNavigationController>), (global::System.Delegate)((FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Type>), (object)this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.SystemModule.ViewNavigationController>), "InstanceType", true, typeof(global::System.Type))));
                // Taken into a local so the delegate that passed the null check is the one called.
                FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
                if (func != null)
                    return func();
                if (this.___callBase)
                    return base.InstanceType;
                // Reached only when no delegate is assigned and CallBase is false; the behavior
                // answers for "get_InstanceType".
                return ((IStub)this).InstanceBehavior.Result<StubViewNavigationControllerHelper, global::System.Type>(this, "get_InstanceType");
            }
        }
        #endregion
        #region InstanceTypeDefaultValue
        /// <summary>
        /// Gets the default value assigned to the InstanceType property.
        /// </summary>
        protected override object InstanceTypeDefaultValue {
            get {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                // Notification precedes value selection here too, so every read is observed
                // whichever step supplies the value.
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.SystemModule.ViewNavigationController>), (global::System.Delegate)((FakesDelegates.Func<object>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), (object)this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.SystemModule.ViewNavigationController>), "InstanceTypeDefaultValue", true, typeof(object))));
                FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
                if (func != null)
                    return func();
                if (this.___callBase)
                    return base.InstanceTypeDefaultValue;
                // Last resort for this getter: the behavior's value for
                // "get_InstanceTypeDefaultValue".
                return ((IStub)this).InstanceBehavior.Result<StubViewNavigationControllerHelper, object>(this, "get_InstanceTypeDefaultValue");
            }
        }
        #endregion
    }
}
