namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.CustomIsGrantedEventArgs </summary>
    [StubClassAttribute(typeof(CustomIsGrantedEventArgs))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of CustomIsGrantedEventArgs")]
    public class StubCustomIsGrantedEventArgs : CustomIsGrantedEventArgs, IStub<CustomIsGrantedEventArgs>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// No member is overridden in this class, so the value only affects code that reads it
        /// through the stub interfaces.
        /// </summary>
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubCustomIsGrantedEventArgs"/> class.</summary>
        /// <param name="permissionRequest">The permission request.</param>
        /// <param name="permissions">The permissions.</param>
        /// <param name="needToCheckBackReference">The need to check back reference.</param>
        /// <param name="baseIsGranted">The base is granted.</param>
        public StubCustomIsGrantedEventArgs(ServerPermissionRequest permissionRequest, IPermissionDictionary permissions, bool needToCheckBackReference, bool baseIsGranted) : 
                base(permissionRequest, permissions, needToCheckBackReference, baseIsGranted) {
            // Runs after the base constructor, so the base keeps the given request, permissions
            // and both flags exactly as passed.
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
                // The instance value wins; otherwise the behaviour that is current when the
                // property is read applies.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Null here means calls are not reported to any observer.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
