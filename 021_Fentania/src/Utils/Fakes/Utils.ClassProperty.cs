namespace Fentania.Utils.Fakes {

    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>Stub type of Fentania.Utils.ClassProperty </summary>
    [StubClass(typeof(ClassProperty))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of ClassProperty")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubClassProperty : global::Fentania.Utils.ClassProperty, IStub<ClassProperty>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// The three stubs without delegates keep the same fields, so they can be used through the
        /// same stub interfaces as the stub that has them.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null means the shared current observer applies.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="ClassProperty" /> stub with the parameterless constructor.</summary>
        public StubClassProperty() {
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="ClassProperty" /> stub from a name/value pair.</summary>
        public StubClassProperty(System.Collections.Generic.KeyValuePair<string, string> property) : 
                base(property) {
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="ClassProperty" /> stub from a name and a value.</summary>
        public StubClassProperty(string name, string value) : 
                base(name, value) {
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value indicating whether the base implementation is called when no stub delegate is set.</summary>
        /// <remarks>
        /// Because ClassProperty is not interfaced nor derived from a MarshalByRefObject, the .CallBase property has no effect on object behavior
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
        /// This runs only after the base constructor has finished, so nothing in the base
        /// constructor can see stub state set here.
        /// </summary>
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public IStubBehavior InstanceBehavior {
            get {
                // A null field yields the current shared behavior, never a null behavior.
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
                // Setting this to null hands observing back to the shared current observer.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
