/*
 * Test double for LogicsSourceHelper, built with a parameterless constructor and overriding only
 * the protected InstanceType and InstanceTypeDefaultValue getters. Unlike the wrapping helpers, it
 * reports calls to the observer with LogicsSourceHelper itself as the declaring type. Each getter
 * resolves its value in one order: a set delegate field, then the inherited implementation when
 * CallBase is true, then the configured stub behavior. CallBase, the behavior and the observer
 * live in private fields that are read on every call, so changing them between reads takes effect
 * at once.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    
    
    /// <summary>Stub type of Fentania.Helpers.LogicsSourceHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.LogicsSourceHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of LogicsSourceHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubLogicsSourceHelper : global::Fentania.Helpers.LogicsSourceHelper, IStub<global::Fentania.Helpers.LogicsSourceHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubLogicsSourceHelper
        /// </summary>
        public StubLogicsSourceHelper()
        {
            this.InitializeStub();
        }

        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        
        /// <summary>
        /// Non-null means InstanceTypeDefaultValue returns this delegate's result and skips both
        /// the base getter and the behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
        
        
        /// <summary>
        /// Non-null means InstanceType returns this delegate's result, with the same precedence.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Gets or sets a value that determines if we call the default method behavior.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // Starts false because only the setter assigns the field; keep it false to make
                // the behavior, not LogicsSourceHelper, answer unconfigured getters.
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
                // Uses the behavior set on this stub if any, otherwise the library's current
                // default.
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
                // Falls back to the library's current observer; a null result turns off call
                // reporting for that read.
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
                // Taken once into a local so the null test and Enter act on the same observer.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // The bound property is InstanceType on LogicsSourceHelper, matching the type
                    // passed to Enter right after.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Helpers.LogicsSourceHelper), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Helpers.LogicsSourceHelper), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del3 = this.InstanceTypeGet;
                // A test-set delegate is returned here after the observer has seen the call, so
                // recording does not depend on which source answers.
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Only this branch runs the real LogicsSourceHelper getter.
                    return base.InstanceType;
                }
                // With no delegate and CallBase false, the behavior yields the value for
                // "get_InstanceType".
                return ((IStub)this).InstanceBehavior.Result<StubLogicsSourceHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        
        protected override global::System.Object InstanceTypeDefaultValue
        {
            get
            {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Reports InstanceTypeDefaultValue against LogicsSourceHelper before the value
                    // is chosen.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::Fentania.Helpers.LogicsSourceHelper), "InstanceTypeDefaultValue", true, typeof(global::System.Object));
                    observer.Enter(typeof(global::Fentania.Helpers.LogicsSourceHelper), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> del3 = this.InstanceTypeDefaultValueGet;
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // Real default value, used only when InstanceTypeDefaultValueGet is null and
                    // CallBase is true.
                    return base.InstanceTypeDefaultValue;
                }
                // Behavior lookup for "get_InstanceTypeDefaultValue" when no other source applies.
                return ((IStub)this).InstanceBehavior.Result<StubLogicsSourceHelper, global::System.Object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
