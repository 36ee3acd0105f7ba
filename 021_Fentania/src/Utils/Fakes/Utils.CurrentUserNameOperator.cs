namespace Fentania.Utils.Fakes {

    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>Stub type of Fentania.Utils.CurrentUserNameOperator </summary>
    [StubClass(typeof(CurrentUserNameOperator))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of CurrentUserNameOperator")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubCurrentUserNameOperator : global::Fentania.Utils.CurrentUserNameOperator, IStub<CurrentUserNameOperator>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// This stores the flag but does not read it, because the class has no members that consult
        /// it.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="CurrentUserNameOperator" /> stub with the parameterless constructor.</summary>
        public StubCurrentUserNameOperator() {
            // Only the parameterless base constructor can be reached through this stub.
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value indicating whether the base implementation is called when no stub delegate is set.</summary>
        /// <remarks>
        /// Because CurrentUserNameOperator is not interfaced nor derived from a MarshalByRefObject, the .CallBase property has no effect on object behavior
        /// </remarks>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public IStubBehavior InstanceBehavior {
            get {
                // A null field falls back to the current shared behavior.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public IStubObserver InstanceObserver {
            get {
                // With no field value set, the shared current observer is returned, and that may
                // itself be null.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
