/*
 * Lets tests control what MemberPathInfoHelper reports about its wrapped DevExpress MemberPathInfo
 * by overriding the protected InstanceType and InstanceTypeDefaultValue getters. On each read, the
 * getter notifies an observer if one resolves to non-null, with FentaniaHelperBase<MemberPathInfo>
 * as the declaring type. It then returns the matching delegate field's result if set, otherwise
 * the base getter's result when CallBase is true, otherwise what the stub behavior supplies. The
 * constructor only forwards the MemberPathInfo to the base helper, so all stub settings are
 * applied afterwards.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    
    
    /// <summary>Stub type of Fentania.Helpers.MemberPathInfoHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.MemberPathInfoHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MemberPathInfoHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubMemberPathInfoHelper : global::Fentania.Helpers.MemberPathInfoHelper, IStub<global::Fentania.Helpers.MemberPathInfoHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubMemberPathInfoHelper
        /// </summary>
        public StubMemberPathInfoHelper(global::DevExpress.ExpressApp.DC.MemberPathInfo instance)
            : 
                base(instance)
        {
            this.InitializeStub();
        }

        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        
        /// <summary>
        /// Test hook for InstanceTypeDefaultValue; once assigned, neither CallBase nor the behavior
        /// is consulted for that getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
        
        
        /// <summary>
        /// Test hook for InstanceType with the same precedence as the default-value hook.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Gets or sets a value that determines if we call the default method behavior.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // The field is only assigned through this setter, so its initial value is false
                // and unconfigured getters reach the behavior instead of the base helper.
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
                // If no behavior was assigned to this stub, the library's current default behavior
                // is used.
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
                // If no observer was assigned, the library's current one is used; this may be
                // null, and the getters then skip reporting.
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
                // Held in a local so one observer instance is both null-checked and entered.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Binds a Func for InstanceType on FentaniaHelperBase<MemberPathInfo> so the
                    // observer gets a callable reference to the intercepted getter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.DC.MemberPathInfo>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.DC.MemberPathInfo>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del3 = this.InstanceTypeGet;
                // Priority one is the delegate: a test that sets it gets that value even with
                // CallBase on.
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Priority two: the base helper computes the type from the wrapped
                    // MemberPathInfo.
                    return base.InstanceType;
                }
                // Priority three: the behavior answers for "get_InstanceType"; this is what
                // happens on a freshly built stub with nothing configured.
                return ((IStub)this).InstanceBehavior.Result<StubMemberPathInfoHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        
        protected override global::System.Object InstanceTypeDefaultValue
        {
            get
            {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Same observer step for InstanceTypeDefaultValue, bound on the same generic
                    // base type.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.DC.MemberPathInfo>), "InstanceTypeDefaultValue", true, typeof(global::System.Object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.DC.MemberPathInfo>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> del3 = this.InstanceTypeDefaultValueGet;
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Used only when InstanceTypeDefaultValueGet is null and CallBase has been set
                    // to true.
                    return base.InstanceTypeDefaultValue;
                }
                // Behavior-supplied value for "get_InstanceTypeDefaultValue" when no other source
                // applies.
                return ((IStub)this).InstanceBehavior.Result<StubMemberPathInfoHelper, global::System.Object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
