namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.IsAdministratorPermissionRequestProcessor </summary>
    [StubClassAttribute(typeof(IsAdministratorPermissionRequestProcessor))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IsAdministratorPermissionRequestProcessor")]
    public class StubIsAdministratorPermissionRequestProcessor : IsAdministratorPermissionRequestProcessor, IStub<IsAdministratorPermissionRequestProcessor>, IStub, IStubObservable, IPartialStub {
        /// <summary>Sets the stub of IsAdministratorPermissionRequestProcessor.IsGranted(IsAdministratorPermissionRequest request)</summary>
        public FakesDelegates.Func<IsAdministratorPermissionRequest, bool> IsGrantedIsAdministratorPermissionRequest;
        
        /// <summary>
        /// IsGranted is not overridden in this class, so neither this flag nor
        /// IsGrantedIsAdministratorPermissionRequest changes how a request is processed.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null means the current behaviour applies, looked up on each read.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null means no calls are recorded unless an observer is current.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubIsAdministratorPermissionRequestProcessor"/> class.</summary>
        /// <param name="permissions">The permissions.</param>
        public StubIsAdministratorPermissionRequestProcessor(IPermissionDictionary permissions) : 
                base(permissions) {
            // Runs after the base constructor has received the permissions.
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
                // The instance value takes priority over the current behaviour.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Resolved on every read; null disables recording.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
