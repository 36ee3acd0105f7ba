/*
 * Stands in for ListEditorHelper in tests. It passes a DevExpress ListEditor to the base
 * constructor and overrides only the InstanceType and InstanceTypeDefaultValue getters. Each
 * getter first reports the call to the observer when one is available. It then returns a
 * test-supplied delegate's value if one is set, else the real inherited value when CallBase is
 * true, else whatever the stub behavior yields. A test configures the public delegate fields and
 * the CallBase, InstanceBehavior and InstanceObserver properties before these getters are read.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;

namespace Fentania.Helpers.Fakes
{
    
    
    /// <summary>Stub type of Fentania.Helpers.ListEditorHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.ListEditorHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ListEditorHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubListEditorHelper : global::Fentania.Helpers.ListEditorHelper, IStub<global::Fentania.Helpers.ListEditorHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubListEditorHelper
        /// </summary>
        public StubListEditorHelper(global::DevExpress.ExpressApp.Editors.ListEditor instance)
            : 
                base(instance)
        {
            this.InitializeStub();
        }

        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        
        /// <summary>
        /// Assigned by a test to fix what InstanceTypeDefaultValue returns; a non-null delegate
        /// wins over both CallBase and the stub behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> InstanceTypeDefaultValueGet;
        
        
        /// <summary>
        /// Plays the same role for InstanceType: when set, it is returned before CallBase is even
        /// looked at.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;

        /// <summary>
        /// Gets or sets a value that determines if we call the default method behavior.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // The backing bool is only written by the setter, so it starts false; unless a
                // test sets this, unconfigured getters go to InstanceBehavior and not to the base
                // helper.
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
                // Returns the behavior assigned to this instance, or the library's current default
                // when none was assigned, so leaving it unset still gives the getters something to
                // ask.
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
                // Falls back the same way to the library's current observer; the result can still
                // be null, which is why the getters test it before reporting.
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
                // Read once into a local so the null test and the Enter call see the same
                // observer.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // Builds a Func delegate for InstanceType as declared on
                    // FentaniaHelperBase<ListEditor> and hands it, with that declaring type, to
                    // the observer so the call is recorded.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListEditor>), "InstanceType", true, typeof(global::System.Type));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListEditor>), a1);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> del3 = this.InstanceTypeGet;
                // The observer has already been told by now, so the call is recorded whichever
                // source supplies the value.
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                // Reached only when no delegate is set; with CallBase true the inherited getter
                // computes the real value.
                if (this.CallBase) {
                    return base.InstanceType;
                }
                // Last resort, keyed by the getter's method name; with no delegate and CallBase
                // false, the chosen behavior alone decides what a test sees.
                return ((IStub)this).InstanceBehavior.Result<StubListEditorHelper, global::System.Type>(this, "get_InstanceType");
            }
        }

        
        protected override global::System.Object InstanceTypeDefaultValue
        {
            get
            {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> a1 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListEditor>), "InstanceTypeDefaultValue", true, typeof(global::System.Object));
                    observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Editors.ListEditor>), a1);
                }
                // Same order as InstanceType: observer first, then this delegate, then the base
                // getter if CallBase, then the behavior under "get_InstanceTypeDefaultValue".
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> del3 = this.InstanceTypeDefaultValueGet;
                if (!object.ReferenceEquals(del3, null)) {
                    return del3();
                }
                if (this.CallBase) {
                    return base.InstanceTypeDefaultValue;
                }
                return ((IStub)this).InstanceBehavior.Result<StubListEditorHelper, global::System.Object>(this, "get_InstanceTypeDefaultValue");
            }
        }
    }
}
