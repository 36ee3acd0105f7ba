/*
 * Replaces ModelApplicationCreatorInfoBaseHelper in tests. It passes a DevExpress
 * ModelApplicationCreatorInfoBase to the base helper and intercepts the protected InstanceType and
 * InstanceTypeDefaultValue getters. Every read goes through the same three-step choice after an
 * optional observer notification. The matching public delegate field is used if set, then the
 * inherited getter if CallBase is true, then the stub behavior keyed by the getter's method name.
 * Observer reports name FentaniaHelperBase<ModelApplicationCreatorInfoBase> as the declaring type,
 * so observed calls are grouped under that base rather than under the stub.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    
    
    /// <summary>Stub type of Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelApplicationCreatorInfoBaseHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubModelApplicationCreatorInfoBaseHelper : global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper, IStub<global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubModelApplicationCreatorInfoBaseHelper
        /// </summary>
        public StubModelApplicationCreatorInfoBaseHelper(global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase instance)
            : 
                base(instance)
        {
            this.InitializeStub();
        }

        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        
        /// <summary>
        /// A test assigns this to decide InstanceTypeDefaultValue outright; it is checked before
        /// CallBase.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
        
        
        /// <summary>
        /// A test assigns this to decide InstanceType outright, with the same precedence.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Gets or sets a value that determines if we call the default method behavior.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // Stays false until a test sets it, because only the setter writes the backing
                // field; false routes unconfigured reads to the behavior.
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
                // Per-instance behavior if assigned, otherwise the library's current default, so
                // the last step in each getter always has a behavior.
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
                // Per-instance observer if assigned, otherwise the library's current one; a null
                // here means no reporting for that read.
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
                // Read into a local so exactly one observer is tested and entered.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // The bound Func refers to InstanceType on
                    // FentaniaHelperBase<ModelApplicationCreatorInfoBase> and is passed with that
                    // type to Enter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del3 = this.InstanceTypeGet;
                // With a delegate set, its value is returned immediately; for example, () =>
                // typeof(object) makes every read return typeof(object).
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // The real base getter, reached only when no delegate is set and CallBase is
                    // true.
                    return base.InstanceType;
                }
                // Final source: the behavior decides the value for "get_InstanceType", which is
                // the path on a stub with nothing configured.
                return ((IStub)this).InstanceBehavior.Result<StubModelApplicationCreatorInfoBaseHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        
        protected override global::System.Object InstanceTypeDefaultValue
        {
            get
            {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Reports InstanceTypeDefaultValue on the same generic base type before
                    // choosing a value.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase>), "InstanceTypeDefaultValue", true, typeof(global::System.Object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> del3 = this.InstanceTypeDefaultValueGet;
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Real default value, used only without a delegate and with CallBase true.
                    return base.InstanceTypeDefaultValue;
                }
                // Behavior answer for "get_InstanceTypeDefaultValue" when neither earlier source
                // applies.
                return ((IStub)this).InstanceBehavior.Result<StubModelApplicationCreatorInfoBaseHelper, global::System.Object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
