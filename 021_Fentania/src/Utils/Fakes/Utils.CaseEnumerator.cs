namespace Fentania.Utils.Fakes {

    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>Stub type of CastEnumerator`1 </summary>
    [StubClass(typeof(CastEnumerator<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of CastEnumerator`1")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubCastEnumerator<T> : CastEnumerator<T>, IStub<CastEnumerator<T>>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// This class has no stub delegate fields, so the value stored here is never read when a
        /// member runs.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// It is kept per instance. Leaving it null means the shared current observer applies.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="CastEnumerator{T}" /> stub over an enumerator.</summary>
        public StubCastEnumerator(global::System.Collections.IEnumerator enumerator) : 
                base(enumerator) {
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value indicating whether the base implementation is called when no stub delegate is set.</summary>
        /// <remarks>
        /// Because CastEnumerator is not interfaced nor derived from a MarshalByRefObject, the .CallBase property has no effect on object behavior
        /// </remarks>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        /// <summary>
        /// This is empty, but every constructor calls it after the base constructor finishes.
        /// </summary>
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public IStubBehavior InstanceBehavior {
            get {
                // Unlike the other stubs, nothing in this class calls the behavior, so it only
                // holds a setting for callers that read it.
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
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
