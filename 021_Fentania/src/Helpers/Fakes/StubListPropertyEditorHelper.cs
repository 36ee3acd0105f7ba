/*
 * Replaces ListPropertyEditorHelper in tests by wrapping a DevExpress ListPropertyEditor and
 * intercepting its two protected getters, InstanceType and InstanceTypeDefaultValue. A read of
 * either getter notifies the observer when one exists and then picks its value in a fixed order. A
 * non-null delegate field comes first, then the real base implementation if CallBase is set, then
 * the stub behavior. The three configuration points, namely the delegate fields, CallBase, and the
 * behavior and observer properties, are plain state on the instance, read fresh on every getter
 * call.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    
    
    /// <summary>Stub type of Fentania.Helpers.ListPropertyEditorHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.ListPropertyEditorHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ListPropertyEditorHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubListPropertyEditorHelper : global::Fentania.Helpers.ListPropertyEditorHelper, IStub<global::Fentania.Helpers.ListPropertyEditorHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubListPropertyEditorHelper
        /// </summary>
        public StubListPropertyEditorHelper(global::DevExpress.ExpressApp.Editors.ListPropertyEditor instance)
            : 
                base(instance)
        {
            this.InitializeStub();
        }

        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        
        /// <summary>
        /// When a test assigns this, InstanceTypeDefaultValue returns its result directly, even if
        /// CallBase is true.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
        
        
        /// <summary>
        /// Overrides InstanceType the same way; for example, assigning () =&gt; typeof(string)
        /// makes the getter return typeof(string) regardless of the wrapped editor.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Gets or sets a value that determines if we call the default method behavior.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // False until a test sets it, since nothing else writes the backing field; false
                // means the behavior, not the base class, answers when no delegate is set.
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
                // An unassigned per-instance behavior falls back to the library's current
                // behavior, so the final step of each getter always has a behavior to call.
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
                // Same fallback for the observer, but a null result is allowed and simply skips
                // the reporting step in the getters.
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
                // Captured once so the observer that passed the null test is the one that receives
                // Enter.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // The bound delegate targets InstanceType on
                    // FentaniaHelperBase<ListPropertyEditor>, the type passed to Enter as the
                    // declaring type of the observed call.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListPropertyEditor>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListPropertyEditor>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del3 = this.InstanceTypeGet;
                // Checked before CallBase, so a delegate set by the test takes priority even when
                // base calls are enabled.
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    // The inherited FentaniaHelperBase getter runs only on this path, when no
                    // delegate is set and CallBase is true.
                    return base.InstanceType;
                }
                // With neither delegate nor CallBase, the behavior produces the value, identified
                // by the getter name "get_InstanceType".
                return ((IStub)this).InstanceBehavior.Result<StubListPropertyEditorHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        
        protected override global::System.Object InstanceTypeDefaultValue
        {
            get
            {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Records the call against InstanceTypeDefaultValue on the same generic base
                    // type before any value is chosen.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListPropertyEditor>), "InstanceTypeDefaultValue", true, typeof(global::System.Object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListPropertyEditor>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> del3 = this.InstanceTypeDefaultValueGet;
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    return base.InstanceTypeDefaultValue;
                }
                // Final fallback for this getter, keyed by "get_InstanceTypeDefaultValue".
                return ((IStub)this).InstanceBehavior.Result<StubListPropertyEditorHelper, global::System.Object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
