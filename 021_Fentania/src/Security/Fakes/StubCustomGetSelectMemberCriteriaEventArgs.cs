namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.CustomGetSelectMemberCriteriaEventArgs </summary>
    [StubClassAttribute(typeof(CustomGetSelectMemberCriteriaEventArgs))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of CustomGetSelectMemberCriteriaEventArgs")]
    public class StubCustomGetSelectMemberCriteriaEventArgs : CustomGetSelectMemberCriteriaEventArgs, IStub<CustomGetSelectMemberCriteriaEventArgs>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Nothing in this class overrides a base member, so this flag changes no behaviour of the
        /// event data itself.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null means the current behaviour is used, looked up again on each read.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubCustomGetSelectMemberCriteriaEventArgs"/> class.</summary>
        /// <param name="type">The type.</param>
        /// <param name="permissions">The permissions.</param>
        /// <param name="memberName">Name of the member.</param>
        /// <param name="criteria">The criteria.</param>
        public StubCustomGetSelectMemberCriteriaEventArgs(Type type, IPermissionDictionary permissions, string memberName, IList<string> criteria) : 
                base(type, permissions, memberName, criteria) {
            // Called after the base constructor has stored the type, permissions, member name and
            // criteria list.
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
                // Returns the stored behaviour when one is set, otherwise the one that is current
                // at call time.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Returns null when no observer is stored and none is current, and callers treat
                // that as "do not record".
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
