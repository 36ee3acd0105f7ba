namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.CustomGetSelectObjectCriteriaEventArgs </summary>
    [StubClassAttribute(typeof(CustomGetSelectObjectCriteriaEventArgs))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of CustomGetSelectObjectCriteriaEventArgs")]
    public class StubCustomGetSelectObjectCriteriaEventArgs : CustomGetSelectObjectCriteriaEventArgs, IStub<CustomGetSelectObjectCriteriaEventArgs>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// No member is overridden here, so the flag is only stored for the stub interfaces.
        /// </summary>
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubCustomGetSelectObjectCriteriaEventArgs"/> class.</summary>
        /// <param name="type">The type.</param>
        /// <param name="permissions">The permissions.</param>
        /// <param name="baseCriteria">The base criteria.</param>
        public StubCustomGetSelectObjectCriteriaEventArgs(Type type, IPermissionDictionary permissions, IList<string> baseCriteria) : 
                base(type, permissions, baseCriteria) {
            // Runs after the base constructor has received the base criteria list.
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
                // A behaviour set on this instance takes priority; clearing it to null restores
                // the current one.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Resolved on each read, so observing can be switched on or off between calls.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
