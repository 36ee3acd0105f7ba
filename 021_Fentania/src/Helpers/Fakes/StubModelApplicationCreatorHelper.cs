using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    
    
    /// <summary>Stub type of Fentania.Helpers.ModelApplicationCreatorHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.ModelApplicationCreatorHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelApplicationCreatorHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubModelApplicationCreatorHelper : global::Fentania.Helpers.ModelApplicationCreatorHelper, IStub<global::Fentania.Helpers.ModelApplicationCreatorHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubModelApplicationCreatorHelper
        /// </summary>
        public StubModelApplicationCreatorHelper(global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator instance)
            : 
                base(instance)
        {
            this.InitializeStub();
        }

        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        
        /// <summary>
        /// Setting this delegate pins InstanceTypeDefaultValue to its result; clearing it back to
        /// null hands control back to CallBase and the behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
        
        
        /// <summary>
        /// Setting this delegate pins InstanceType; clearing it restores the later fallbacks.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Gets or sets a value that determines if we call the default method behavior.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // False unless set, since the setter is the only writer; true lets the real
                // ModelApplicationCreatorHelper logic answer when no delegate is set.
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }
        /// <summary>
        /// Initializes the stub.
        /// </summary>
        private void InitializeStub() {
        }
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // An assigned behavior takes precedence; without one, the library's current
                // default is returned.
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
			set
            {
                ___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver
        {
			get
            {
                // An assigned observer takes precedence; without one, the library's current
                // observer is returned, which may be null.
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }

		private IStubBehavior ___instanceBehavior;
		private IStubObserver ___instanceObserver;
		private bool ___callBase;
        
        protected override global::System.Type InstanceType
        {
            get
            {
                // Local copy keeps the null test and the Enter call on the same observer.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Creates a Func bound to InstanceType on
                    // FentaniaHelperBase<ModelApplicationCreator>, the same type given to Enter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreator>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreator>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del3 = this.InstanceTypeGet;
                // The delegate check follows the observer step, so even a delegate-supplied value
                // is preceded by a recorded call.
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Inherited getter, reached only without a delegate and with CallBase true.
                    return base.InstanceType;
                }
                // Otherwise the behavior determines the result for "get_InstanceType", as on a
                // stub with nothing configured.
                return ((IStub)this).InstanceBehavior.Result<StubModelApplicationCreatorHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        
        protected override global::System.Object InstanceTypeDefaultValue
        {
            get
            {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Binds InstanceTypeDefaultValue on the same generic base type for the
                    // observer.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreator>), "InstanceTypeDefaultValue", true, typeof(global::System.Object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreator>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> del3 = this.InstanceTypeDefaultValueGet;
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Real default value from the base helper, reached only when the delegate is
                    // null and CallBase is true.
                    return base.InstanceTypeDefaultValue;
                }
                // Behavior answer for "get_InstanceTypeDefaultValue" when neither earlier source
                // applies.
                return ((IStub)this).InstanceBehavior.Result<StubModelApplicationCreatorHelper, global::System.Object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
