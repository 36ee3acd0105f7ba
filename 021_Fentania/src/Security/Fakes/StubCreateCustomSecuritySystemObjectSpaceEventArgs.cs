namespace Fentania.Security.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Data;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs </summary>
    [StubClassAttribute(typeof(CreateCustomSecuritySystemObjectSpaceEventArgs))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of CreateCustomSecuritySystemObjectSpaceEventArgs")]
    public class StubCreateCustomSecuritySystemObjectSpaceEventArgs : CreateCustomSecuritySystemObjectSpaceEventArgs, IStub<CreateCustomSecuritySystemObjectSpaceEventArgs>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Read only by overridden members of this class; none are overridden here, so setting it
        /// has no effect on the base type's own behaviour.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Left null until assigned, so the getter falls back to the behaviour that is current for
        /// the test at the moment of each read.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Left null until assigned; a null observer means calls are not recorded.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubCreateCustomSecuritySystemObjectSpaceEventArgs"/> class.</summary>
        /// <param name="userType">The user type.</param>
        /// <param name="connection">The connection.</param>
        public StubCreateCustomSecuritySystemObjectSpaceEventArgs(Type userType, IDbConnection connection) : 
                base(userType, connection) {
            // Runs after the base constructor, so any virtual member the base constructor calls
            // sees the stub fields still at their defaults.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubCreateCustomSecuritySystemObjectSpaceEventArgs"/> class.</summary>
        /// <param name="userType">The user type.</param>
        /// <param name="connectionString">The connection string.</param>
        public StubCreateCustomSecuritySystemObjectSpaceEventArgs(Type userType, string connectionString) : 
                base(userType, connectionString) {
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating whether the corresponding base method should be executed. </summary>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        /// <summary>Initializes the stub.</summary>
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior {
            get {
                // The fallback is resolved on every read, so changing the current behaviour later
                // still affects a stub whose own behaviour was never set.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Resolved on every read, like InstanceBehavior; setting null restores the
                // fallback.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
