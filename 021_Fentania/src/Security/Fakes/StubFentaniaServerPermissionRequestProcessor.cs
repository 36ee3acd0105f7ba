namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.FentaniaServerPermissionRequestProcessor </summary>
    [StubClassAttribute(typeof(FentaniaServerPermissionRequestProcessor))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of FentaniaServerPermissionRequestProcessor")]
    public class StubFentaniaServerPermissionRequestProcessor : FentaniaServerPermissionRequestProcessor, IStub<FentaniaServerPermissionRequestProcessor>, IStub, IStubObservable, IPartialStub {
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.Contains(String target, String value)</summary>
        public FakesDelegates.Func<string, string, bool> ContainsStringString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.GetIsDeleteGranted(Object targetObject, Type requestedObjectType, ISecurityExpressionEvaluator securityEvaluator)</summary>
        public FakesDelegates.Func<object, Type, ISecurityExpressionEvaluator, bool> GetIsDeleteGrantedObjectTypeISecurityExpressionEvaluator;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.GetSelectMemberCriteriaCore(Type type, IPermissionDictionary permissions, String memberName)</summary>
        public FakesDelegates.Func<Type, IPermissionDictionary, string, IList<string>> GetSelectMemberCriteriaCoreTypeIPermissionDictionaryString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.GetSelectMemberCriteriaCore(Type type, IPermissionDictionary permissions, String memberName, Boolean excludeItself)</summary>
        public FakesDelegates.Func<Type, IPermissionDictionary, string, bool, IList<string>> GetSelectMemberCriteriaCoreTypeIPermissionDictionaryStringBoolean;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.GetSelectObjectCriteriaCore(Type type, IPermissionDictionary permissions)</summary>
        public FakesDelegates.Func<Type, IPermissionDictionary, IList<string>> GetSelectObjectCriteriaCoreTypeIPermissionDictionary;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.GetSelectObjectCriteriaCore(Type type, IPermissionDictionary permissions, Boolean excludeItself)</summary>
        public FakesDelegates.Func<Type, IPermissionDictionary, bool, IList<string>> GetSelectObjectCriteriaCoreTypeIPermissionDictionaryBoolean;
        
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.IsAnyMemberCriteriaPermissionGranted(Type targetType, String operation)</summary>
        public FakesDelegates.Func<Type, string, bool> IsAnyMemberCriteriaPermissionGrantedTypeString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsAnyMemberCriteriaPermissionGranted(Type targetType, String operation, String memberName)</summary>
        public FakesDelegates.Func<Type, string, string, bool> IsAnyMemberCriteriaPermissionGrantedTypeStringString;
        
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.IsAnyMemberPermissionGranted(Type targetType, String operation)</summary>
        public FakesDelegates.Func<Type, string, bool> IsAnyMemberPermissionGrantedTypeString;
        
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.IsAnyObjectPermissionGranted(Type targetType, String operation)</summary>
        public FakesDelegates.Func<Type, string, bool> IsAnyObjectPermissionGrantedTypeString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsAnyObjectPermissionGranted(Type targetType, String operation, Boolean needToCheckDeleted)</summary>
        public FakesDelegates.Func<Type, string, bool, bool> IsAnyObjectPermissionGrantedTypeStringBoolean;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsGrantedCore(ServerPermissionRequest permissionRequest, IPermissionDictionary permissions, Boolean needToCheckBackReference)</summary>
        public FakesDelegates.Func<ServerPermissionRequest, IPermissionDictionary, bool, bool> IsGrantedCoreServerPermissionRequestIPermissionDictionaryBoolean;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsGrantedCore(ServerPermissionRequest permissionRequest, IPermissionDictionary permissions, Boolean computeBaseResult, Boolean needToCheckBackReference)</summary>
        public FakesDelegates.Func<ServerPermissionRequest, IPermissionDictionary, bool, bool, bool> IsGrantedCoreServerPermissionRequestIPermissionDictionaryBooleanBoolean;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsMemberGranted(ServerPermissionRequest permissionRequest, IList&lt;IMemberInfo&gt; memberPath, Type declaringType)</summary>
        public FakesDelegates.Func<ServerPermissionRequest, IList<IMemberInfo>, Type, bool> IsMemberGrantedComplexPathServerPermissionRequestIListOfIMemberInfoType;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsMemberGranted(ServerPermissionRequest permissionRequest, IList&lt;IMemberInfo&gt; memberPath, Type declaringType, IPermissionDictionary permissions)</summary>
        public FakesDelegates.Func<ServerPermissionRequest, IList<IMemberInfo>, Type, IPermissionDictionary, bool> IsMemberGrantedComplexPathServerPermissionRequestIListOfIMemberInfoTypeIPermissionDictionary;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsMemberGranted(ServerPermissionRequest permissionRequest, IList&lt;IMemberInfo&gt; memberPath, Type declaringType, Boolean isDisplayPropertyAccess)</summary>
        public FakesDelegates.Func<ServerPermissionRequest, IList<IMemberInfo>, Type, bool, bool> IsMemberGrantedSimplePathServerPermissionRequestIListOfIMemberInfoTypeBoolean;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsOperationGrantedByMemberCriteriaPermissions(Object target, String propertyName, ISecurityExpressionEvaluator securityEvaluator, String operation)</summary>
        public FakesDelegates.Func<object, string, ISecurityExpressionEvaluator, string, bool> IsOperationGrantedByMemberCriteriaPermissionsObjectStringISecurityExpressionEvaluatorString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsOperationGrantedByMemberPermissions(Type targetType, String operation, String memberName)</summary>
        public FakesDelegates.Func<Type, string, string, bool> IsOperationGrantedByMemberPermissionsTypeStringString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsOperationGrantedByObjectPermissions(Object targetObject, ISecurityExpressionEvaluator securityEvaluator, String operation)</summary>
        public FakesDelegates.Func<object, ISecurityExpressionEvaluator, string, bool> IsOperationGrantedByObjectPermissionsObjectISecurityExpressionEvaluatorString;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.IsOperationGrantedByTypePermissions(Type targetType, String operation)</summary>
        public FakesDelegates.Func<Type, string, bool> IsOperationGrantedByTypePermissionsTypeString;
        
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.IsPersistentType(Type targetType)</summary>
        public FakesDelegates.Func<Type, bool> IsPersistentTypeType;
        
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.IsSecuredType(Type targetType)</summary>
        public FakesDelegates.Func<Type, bool> IsSecuredTypeType;
        
        /// <summary>Sets the stub of FentaniaServerPermissionRequestProcessor.OnCustomIsGranted(CustomIsGrantedEventArgs e)</summary>
        public FakesDelegates.Action<CustomIsGrantedEventArgs> OnCustomIsGrantedCustomIsGrantedEventArgs;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.OnGetSelectMemberCriteria(CustomGetSelectMemberCriteriaEventArgs e)</summary>
        public FakesDelegates.Action<CustomGetSelectMemberCriteriaEventArgs> OnGetSelectMemberCriteriaCustomGetSelectMemberCriteriaEventArgs;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.OnGetSelectObjectCriteria(CustomGetSelectObjectCriteriaEventArgs e)</summary>
        public FakesDelegates.Action<CustomGetSelectObjectCriteriaEventArgs> OnGetSelectObjectCriteriaCustomGetSelectObjectCriteriaEventArgs;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.TryCreateReferenceMemberSubRequest(ServerPermissionRequest permissionRequest, IList&lt;IMemberInfo&gt; memberPath, Boolean isDisplayPropertyAccess, ServerPermissionRequest referencedObjectMemberPermissionRequest)</summary>
        public FakesDelegates.OutFunc<ServerPermissionRequest, IList<IMemberInfo>, bool, ServerPermissionRequest, bool> TryCreateReferenceMemberSubRequestServerPermissionRequestIListOfIMemberInfoBooleanServerPermissionRequestOut;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.TryExtractMemberPath(Type type, String memberName, IList&lt;IMemberInfo&gt; memberPath)</summary>
        public FakesDelegates.OutFunc<Type, string, IList<IMemberInfo>, bool> TryExtractMemberPathTypeStringIListOfIMemberInfoOut;
        
        /// <summary>Sets the stub of
        ///  FentaniaServerPermissionRequestProcessor.TryGetReferenceMember(ServerPermissionRequest permissionRequest, IList&lt;IMemberInfo&gt; memberPath ,Boolean isDisplayPropertyAccess, ServerPermissionRequest memberPermissionRequest)</summary>
        public FakesDelegates.OutFunc<ServerPermissionRequest, IList<IMemberInfo>, bool, ServerPermissionRequest, bool> TryGetReferenceMemberServerPermissionRequestIListOfIMemberInfoBooleanServerPermissionRequestOut;
        
        /// <summary>
        /// Read only by the three overridden On... methods, and only when no matching delegate is
        /// set. The other delegate fields of this class are not used by any override here, so
        /// setting them alone does not change the processor.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null means the current behaviour decides what an unset, non-base call does.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null means calls to the overridden methods are not recorded.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubFentaniaServerPermissionRequestProcessor"/> class.</summary>
        /// <param name="permissions">The permissions.</param>
        public StubFentaniaServerPermissionRequestProcessor(IPermissionDictionary permissions) : 
                base(permissions) {
            // Runs after the base constructor, so any virtual call made during base construction
            // reaches the overrides with no delegate set and CallBase false.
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
                // Resolved on each read, so a change to the current behaviour affects stubs with
                // no instance behaviour.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Resolved on each read; the overrides fetch it once at the start of each call.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Called when [custom is granted].</summary>
        /// <param name="e">The <see cref="CustomIsGrantedEventArgs"/> instance containing the event data.</param>
        protected override void OnCustomIsGranted(CustomIsGrantedEventArgs e) {
            // The observer is notified before anything else, so the call is recorded whichever
            // branch then handles it.
            IStubObserver stubObserver = ((IStubObservable)(this)).InstanceObserver;
            if ((stubObserver != null)) {
                // Bound to this override, so the recorded call refers to the stub's own method
                // rather than the base.
                FakesDelegates.Action<CustomIsGrantedEventArgs> call = new FakesDelegates.Action<CustomIsGrantedEventArgs>(this.OnCustomIsGranted);
                stubObserver.Enter(typeof(FentaniaServerPermissionRequestProcessor), call, e);
            }
            // Precedence: delegate first, then the base method when CallBase is true, then the
            // instance behaviour.
            FakesDelegates.Action<CustomIsGrantedEventArgs> onCustomIsGranted = this.OnCustomIsGrantedCustomIsGrantedEventArgs;
            if ((onCustomIsGranted != null)) {
                // The delegate replaces the base entirely, even when CallBase is also true.
                onCustomIsGranted(e);
                return;
            }
            if (this.___callBase) {
                // Reached only with no delegate set, so the real custom-granted handling runs.
                base.OnCustomIsGranted(e);
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaServerPermissionRequestProcessor>(this, "OnCustomIsGranted");
        }
        
        /// <summary>Called when [get select member criteria].</summary>
        /// <param name="e">The <see cref="CustomGetSelectMemberCriteriaEventArgs"/> instance containing the event data.</param>
        protected override void OnGetSelectMemberCriteria(CustomGetSelectMemberCriteriaEventArgs e) {
            // Recorded before dispatch, so the observer sees the call even when the delegate or
            // the base throws.
            IStubObserver stubObserver = ((IStubObservable)(this)).InstanceObserver;
            if ((stubObserver != null)) {
                FakesDelegates.Action<CustomGetSelectMemberCriteriaEventArgs> call = new FakesDelegates.Action<CustomGetSelectMemberCriteriaEventArgs>(this.OnGetSelectMemberCriteria);
                stubObserver.Enter(typeof(FentaniaServerPermissionRequestProcessor), call, e);
            }
            // Same precedence as OnCustomIsGranted: delegate, then base, then the instance
            // behaviour.
            FakesDelegates.Action<CustomGetSelectMemberCriteriaEventArgs> onGetSelectMemberCriteria = this.OnGetSelectMemberCriteriaCustomGetSelectMemberCriteriaEventArgs;
            if ((onGetSelectMemberCriteria != null)) {
                // Whatever the delegate does to e, such as changing its criteria, is left in
                // place, and the base method is skipped.
                onGetSelectMemberCriteria(e);
                return;
            }
            if (this.___callBase) {
                // Runs only when no delegate is set and CallBase is true.
                base.OnGetSelectMemberCriteria(e);
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaServerPermissionRequestProcessor>(this, "OnGetSelectMemberCriteria");
        }
        
        /// <summary>Called when [get select object criteria].</summary>
        /// <param name="e">The <see cref="CustomGetSelectObjectCriteriaEventArgs"/> instance containing the event data.</param>
        protected override void OnGetSelectObjectCriteria(CustomGetSelectObjectCriteriaEventArgs e) {
            // Recorded before dispatch so that every call is observed.
            IStubObserver stubObserver = ((IStubObservable)(this)).InstanceObserver;
            if ((stubObserver != null)) {
                FakesDelegates.Action<CustomGetSelectObjectCriteriaEventArgs> call = new FakesDelegates.Action<CustomGetSelectObjectCriteriaEventArgs>(this.OnGetSelectObjectCriteria);
                stubObserver.Enter(typeof(FentaniaServerPermissionRequestProcessor), call, e);
            }
            // The delegate takes priority over CallBase; set it to null to reach the base method
            // again.
            FakesDelegates.Action<CustomGetSelectObjectCriteriaEventArgs> onGetSelectObjectCriteria = this.OnGetSelectObjectCriteriaCustomGetSelectObjectCriteriaEventArgs;
            if ((onGetSelectObjectCriteria != null)) {
                // The base handler is skipped, so only the delegate's changes to e take effect.
                onGetSelectObjectCriteria(e);
                return;
            }
            if (this.___callBase) {
                // Reached only when no delegate is set and CallBase is true.
                base.OnGetSelectObjectCriteria(e);
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaServerPermissionRequestProcessor>(this, "OnGetSelectObjectCriteria");
        }
    }
}
