namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.IsAdministratorPermissionRequest </summary>
    [StubClassAttribute(typeof(IsAdministratorPermissionRequest))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IsAdministratorPermissionRequest")]
    public class StubIsAdministratorPermissionRequest : IsAdministratorPermissionRequest, IStub<IsAdministratorPermissionRequest>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// No member is overridden here, so the flag has no effect on the request's own logic.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null means the current behaviour is used, resolved on each read.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null means calls are not observed unless an observer is current.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubIsAdministratorPermissionRequest"/> class.</summary>
        public StubIsAdministratorPermissionRequest() {
            // Runs after the parameterless base constructor.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubIsAdministratorPermissionRequest"/> class.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public StubIsAdministratorPermissionRequest(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            // The serialization constructor, so the stub can be rebuilt from serialized data; the
            // stub fields are not restored and start at their defaults.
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
                // The stored behaviour takes priority; otherwise the current one is returned on
                // each read.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Resolved on every read, so the observer can change between calls.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
