/*
 * Provides a test double of FentaniaNestedNonPersistentObjectSpace that derives from it, so a test
 * can replace selected members by assigning public delegate fields. Each overridden property
 * getter follows one fixed order. It first reports the call to the instance observer, if there is
 * one. It then returns the matching delegate's result when that delegate is set. Otherwise it
 * returns the base implementation when CallBase is true, and failing that, whatever the instance
 * behavior yields for the accessor's name. The generic setup methods store typed delegates in
 * per-method StubDelegateMap fields, and behavior and observer fall back to the Fakes runtime's
 * current defaults when none is assigned on the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;

using DevExpress.Xpo.DB.Exceptions;
using DevExpress.ExpressApp.Xpo;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.FentaniaNestedNonPersistentObjectSpace</summary>
    [StubClass(typeof(Fentania.FentaniaNestedNonPersistentObjectSpace))]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaNestedNonPersistentObjectSpace")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubFentaniaNestedNonPersistentObjectSpace : Fentania.FentaniaNestedNonPersistentObjectSpace, IStub<Fentania.FentaniaNestedNonPersistentObjectSpace>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Each public delegate field holds a replacement for one base member and is named after
        /// the member plus its parameter types; a name ending in Get replaces a property getter.
        /// The property getters in this class read CanFilterByNonPersistentMembersGet,
        /// ConnectionGet, DatabaseGet, IsConnectedGet and ModifiedObjectsGet, and leaving one of
        /// those null sends that getter to the CallBase or behavior fallback.
        /// </summary>
        public FakesDelegates.Action<System.Object, DevExpress.Data.Filtering.CriteriaOperator> ApplyCriteriaObjectCriteriaOperator;
        public FakesDelegates.Action<System.Object, DevExpress.Data.Filtering.CriteriaOperator> ApplyFilterObjectCriteriaOperator;
        public FakesDelegates.Func<System.Type, System.Boolean> CanApplyCriteriaType;
        public FakesDelegates.Func<System.Object, System.Boolean> CanApplyFilterObject;
        public FakesDelegates.Func<System.Boolean> CanFilterByNonPersistentMembersGet;
        public FakesDelegates.Func<System.Type, System.Boolean> CanInstantiateType;
        public FakesDelegates.Func<System.Object, System.Boolean> CanUseDefaultDisplayablePropertiesObject;
        public FakesDelegates.Action CheckLocking01;
        public FakesDelegates.Func<System.Data.IDbConnection> ConnectionGet;
        public FakesDelegates.Func<System.Object, System.Boolean> ContainsObject;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, System.Collections.IList> CreateCollectionTypeCriteriaOperatorIListOfSortProperty;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, System.Boolean, System.Collections.IList> CreateCollectionTypeCriteriaOperatorIListOfSortPropertyBoolean;
        public FakesDelegates.Func<System.Type, System.Collections.Generic.IList<DevExpress.ExpressApp.Utils.DataViewExpression>, DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, System.Collections.IList> CreateDataViewCoreTypeIListOfDataViewExpressionCriteriaOperatorIListOfSortProperty;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Object> CreateInstantFeedbackCollectionTypeCriteriaOperator;
        public FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpace> CreateNestedObjectSpace01;
        public FakesDelegates.Func<System.Type, System.Object> CreateObjectCoreType;
        public FakesDelegates.Func<System.Type, System.Object> CreateObjectType;
        public FakesDelegates.Func<System.IDisposable> CreateParseCriteriaScope01;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Object> CreateServerCollectionTypeCriteriaOperator;
        public FakesDelegates.Func<System.String> DatabaseGet;
        public FakesDelegates.Action<System.Collections.IList> DeleteCoreIList;
        public FakesDelegates.Action<System.Collections.IList> DeleteIList;
        public FakesDelegates.Action Dispose01;
        public FakesDelegates.Action DoCommit01;
        public FakesDelegates.Action<System.Object, System.Boolean> EnableObjectDeletionOnRemoveObjectBoolean;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, DevExpress.Data.Filtering.CriteriaOperator, System.Object> EvaluateTypeCriteriaOperatorCriteriaOperator;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Boolean, System.Object> FindObjectTypeCriteriaOperatorBoolean;
        public FakesDelegates.Func<System.Object, DevExpress.ExpressApp.DC.IMemberInfo, DevExpress.Data.Filtering.CriteriaOperator> GetAssociatedCollectionCriteriaCoreObjectIMemberInfo;
        public FakesDelegates.Func<System.Object, System.Type> GetCollectionObjectTypeObject;
        public FakesDelegates.Func<System.Object, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>> GetCollectionSortingObject;
        public FakesDelegates.Func<System.Object, DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaObject;
        public FakesDelegates.Func<System.Collections.Generic.ICollection<DevExpress.Data.Filtering.ICustomFunctionOperator>> GetCustomFunctionOperators01;
        public FakesDelegates.Func<System.Object, System.String> GetDisplayablePropertiesObject;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.Helpers.EvaluatorContextDescriptor> GetEvaluatorContextDescriptorType;
        public FakesDelegates.Func<System.Object, DevExpress.Data.Filtering.CriteriaOperator> GetFilterObject;
        /// <summary>
        /// The OutOutAction delegate type is used because the last two Object type arguments
        /// correspond to out parameters of the replaced member, so a replacement must assign both
        /// before returning.
        /// </summary>
        public FakesDelegates.OutOutAction<System.Object, System.Object, System.Object> GetIntermediateObjectReferencesObjectObjectOutObjectOut;
        public FakesDelegates.Func<System.Type, System.String> GetKeyPropertyNameType;
        public FakesDelegates.Func<System.Type, System.Type> GetKeyPropertyTypeType;
        public FakesDelegates.Func<System.Type, System.Object, System.Object> GetObjectByKeyTypeObject;
        public FakesDelegates.Func<System.Type, System.String, System.Object> GetObjectKeyTypeString;
        public FakesDelegates.Func<System.Object, System.Object> GetObjectObject;
        public FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Int32> GetObjectsCountTypeCriteriaOperator;
        public FakesDelegates.Func<System.Boolean, System.Collections.ICollection> GetObjectsToDeleteBoolean;
        public FakesDelegates.Func<System.Boolean, System.Collections.ICollection> GetObjectsToSaveBoolean;
        public FakesDelegates.Func<System.Object, System.Int32> GetTopReturnedObjectsCountObject;
        public FakesDelegates.Func<System.Object, System.Boolean> IsCollectionLoadedObject;
        public FakesDelegates.Func<System.Boolean> IsConnectedGet;
        public FakesDelegates.Func<System.Object, System.Boolean> IsDeletedObjectObject;
        public FakesDelegates.Func<System.Type, System.Boolean> IsDeletionDeferredTypeType;
        public FakesDelegates.Func<System.Object, System.Boolean> IsDisposedObjectObject;
        public FakesDelegates.Func<System.Object, System.Boolean> IsIntermediateObjectObject;
        public FakesDelegates.Func<System.Object, System.Boolean> IsNewObjectObject;
        public FakesDelegates.Func<System.Object, System.Boolean> IsObjectDeletionOnRemoveEnabledObject;
        /// <summary>
        /// The replacement returns a nullable Boolean, so a handler can yield null as well as true
        /// or false.
        /// </summary>
        public FakesDelegates.Func<System.Type, System.Object, DevExpress.Data.Filtering.CriteriaOperator, System.Nullable<System.Boolean>> IsObjectFitForCriteriaTypeObjectCriteriaOperator;
        public FakesDelegates.Func<System.Object, System.Boolean> IsObjectToDeleteObject;
        public FakesDelegates.Func<System.Object, System.Boolean> IsObjectToSaveObject;
        public FakesDelegates.Func<System.Collections.IList> ModifiedObjectsGet;
        public FakesDelegates.Action OnCommitted01;
        public FakesDelegates.Action<System.ComponentModel.CancelEventArgs> OnCommittingCancelEventArgs;
        public FakesDelegates.Action OnConnected01;
        public FakesDelegates.Action<System.ComponentModel.HandledEventArgs> OnCustomCommitChangesHandledEventArgs;
        public FakesDelegates.Action<DevExpress.ExpressApp.CustomDeleteObjectsEventArgs> OnCustomDeleteObjectsCustomDeleteObjectsEventArgs;
        public FakesDelegates.Action<DevExpress.ExpressApp.CompletedEventArgs> OnCustomRefreshCompletedEventArgs;
        public FakesDelegates.Action<DevExpress.ExpressApp.CompletedEventArgs> OnCustomRollBackCompletedEventArgs;
        public FakesDelegates.Action OnModifiedChanged01;
        public FakesDelegates.Action<DevExpress.ExpressApp.ObjectChangedEventArgs> OnObjectChangedObjectChangedEventArgs;
        public FakesDelegates.Action<System.Collections.IList> OnObjectDeletedIList;
        public FakesDelegates.Action<System.Collections.IList> OnObjectDeletingIList;
        public FakesDelegates.Action<System.Object> OnObjectEndEditObject;
        public FakesDelegates.Action<System.Object> OnObjectReloadedObject;
        public FakesDelegates.Action<System.Object> OnObjectSavedObject;
        public FakesDelegates.Action<System.Object> OnObjectSavingObject;
        public FakesDelegates.Action<System.ComponentModel.CancelEventArgs> OnRefreshingCancelEventArgs;
        public FakesDelegates.Action OnReloaded01;
        public FakesDelegates.Action<System.ComponentModel.CancelEventArgs> OnRollingBackCancelEventArgs;
        public FakesDelegates.Func<System.String, DevExpress.Data.Filtering.CriteriaOperator> ParseCriteriaString;
        public FakesDelegates.Action Reload01;
        public FakesDelegates.Action<System.Object> ReloadCollectionObject;
        public FakesDelegates.Func<System.Object, System.Object> ReloadObjectObject;
        public FakesDelegates.Action<System.Object> RemoveFromModifiedObjectsObject;
        public FakesDelegates.Action<System.Object, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>> SetCollectionSortingObjectIListOfSortProperty;
        public FakesDelegates.Action<System.Object, System.String> SetDisplayablePropertiesObjectString;
        public FakesDelegates.Action<System.Object, DevExpress.ExpressApp.ObjectChangedEventArgs> SetModifiedObjectObjectChangedEventArgs;
        public FakesDelegates.Action<System.Object, System.String[]> SetPrefetchPropertyNamesObjectStringArray;
        public FakesDelegates.Action<System.Object, System.Int32> SetTopReturnedObjectsCountObjectInt32;
        /// <summary>
        /// Defaults to false, so with no handler set, a getter asks the instance behavior rather
        /// than the base class until a test sets CallBase to true.
        /// </summary>
        private System.Boolean ___callBase;
        /// <summary>
        /// A null value here means the InstanceBehavior getter substitutes the runtime's current
        /// behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// A null value here means the InstanceObserver getter substitutes the runtime's current
        /// observer, which may itself be null, in which case getters skip the Enter notification.
        /// </summary>
        private IStubObserver ___instanceObserver;
        /// <summary>
        /// Starts null and is replaced by the result of StubDelegateMap.Concat each time the
        /// matching generic setup method registers a delegate.
        /// </summary>
        private StubDelegateMap ___createCollectionOf1CriteriaOperatorIListOfSortPropertyBooleans;
        /// <summary>
        /// Same pattern as the map above, but filled by GetObjectsQueryOf1Boolean.
        /// </summary>
        private StubDelegateMap ___getObjectsQueryOf1Booleans;
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaNestedNonPersistentObjectSpace(DevExpress.ExpressApp.IObjectSpace parentObjectSpace)
            : base(parentObjectSpace)
        {
            // Runs after the base constructor has received the parent object space; the body is
            // empty, so every delegate field starts null and CallBase starts false.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating whether the base method should be called instead of the fallback behavior</summary>
        public System.Boolean CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        
        /// <summary>
        /// Example: with CanFilterByNonPersistentMembersGet set to a delegate returning true, the
        /// getter returns true whatever CallBase holds. With the delegate null and CallBase true,
        /// it returns base.CanFilterByNonPersistentMembers. With both unset, the result comes from
        /// InstanceBehavior for "get_CanFilterByNonPersistentMembers".
        /// </summary>
        public override System.Boolean CanFilterByNonPersistentMembers
        {
            get
            {
                // Reads the observer through the interface, so the fallback to the runtime's
                // current observer applies here.
                var stub = ((IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    // The observer is told the declaring type BaseObjectSpace and receives a
                    // delegate bound to the base property, so it can record the access or invoke
                    // the inherited getter itself.
                    stub.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), (System.Delegate)((FakesDelegates.Func<System.Boolean>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "CanFilterByNonPersistentMembers", true, typeof(System.Boolean))));
                }
                
                // The field is copied to a local before the null check and the call, so both use
                // the same delegate even if the field is reassigned in between.
                FakesDelegates.Func<System.Boolean> handler;
                handler = this.CanFilterByNonPersistentMembersGet;
                if (handler != null)
                    return handler();
                // Reached only when no handler is set; the behavior call is keyed by the accessor
                // name "get_CanFilterByNonPersistentMembers".
                if (this.___callBase)
                    return base.CanFilterByNonPersistentMembers;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubFentaniaNestedNonPersistentObjectSpace, System.Boolean>(this, "get_CanFilterByNonPersistentMembers");
            }
        }
        
        /// <summary>
        /// Follows the same observer, handler, CallBase, behavior order as the other getters;
        /// ConnectionGet lets a test supply any IDbConnection, including null, without touching a
        /// real database.
        /// </summary>
        public override System.Data.IDbConnection Connection
        {
            get
            {
                var stub = ((IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    stub.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), (System.Delegate)((FakesDelegates.Func<System.Data.IDbConnection>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "Connection", true, typeof(System.Data.IDbConnection))));
                }
                
                FakesDelegates.Func<System.Data.IDbConnection> handler;
                handler = this.ConnectionGet;
                if (handler != null)
                    return handler();
                // With CallBase false and no handler, the connection comes from the instance
                // behavior under the name "get_Connection", so the behavior decides whether to
                // return a default value or fail.
                if (this.___callBase)
                    return base.Connection;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubFentaniaNestedNonPersistentObjectSpace, System.Data.IDbConnection>(this, "get_Connection");
            }
        }
        
        /// <summary>Sets the stub of BaseObjectSpace.CreateCollection(DevExpress.Data.Filtering.CriteriaOperator criteria, System.Collections.Generic.IList&lt;DevExpress.Xpo.SortProperty&gt; sorting, System.Boolean tracking)</summary>
        public void CreateCollectionOf1CriteriaOperatorIListOfSortPropertyBoolean<T>(FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, System.Boolean, System.Collections.Generic.IList<T>> stub)
        {
            // Passes the current map, null on the first call, together with the new delegate to
            // StubDelegateMap.Concat and stores the returned map back into the field.
            this.___createCollectionOf1CriteriaOperatorIListOfSortPropertyBooleans = StubDelegateMap.Concat(this.___createCollectionOf1CriteriaOperatorIListOfSortPropertyBooleans, stub); 
        }
        
        /// <summary>
        /// Same dispatch order as the getters above; DatabaseGet overrides the database name
        /// reported to callers.
        /// </summary>
        public override System.String Database
        {
            get
            {
                var stub = ((IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    stub.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), (System.Delegate)((FakesDelegates.Func<System.String>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "Database", true, typeof(System.String))));
                }
                
                FakesDelegates.Func<System.String> handler;
                handler = this.DatabaseGet;
                if (handler != null)
                    return handler();
                // The behavior fallback is keyed by "get_Database", so a behavior that returns
                // defaults yields null here.
                if (this.___callBase)
                    return base.Database;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubFentaniaNestedNonPersistentObjectSpace, System.String>(this, "get_Database");
            }
        }
        
        /// <summary>Sets the stub of BaseObjectSpace.GetObjectsQuery(System.Boolean inTransaction)</summary>
        public void GetObjectsQueryOf1Boolean<T>(FakesDelegates.Func<System.Boolean, System.Linq.IQueryable<T>> stub)
        {
            // As in CreateCollectionOf1CriteriaOperatorIListOfSortPropertyBoolean, the new
            // delegate is combined with the existing map rather than assigned over it.
            this.___getObjectsQueryOf1Booleans = StubDelegateMap.Concat(this.___getObjectsQueryOf1Booleans, stub); 
        }
        
        /// <summary>
        /// Called only from the constructor; because the body is empty, construction adds nothing
        /// beyond the base constructor and field defaults.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the instance behavior when one was assigned; otherwise it returns the
                // runtime's current behavior, so changing that global default affects every stub
                // without its own behavior.
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                // Assigning null restores the fallback to the runtime's current behavior.
                ___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Returns the instance observer when one was assigned, otherwise the runtime's
                // current observer; the getters call Enter only when this yields a non-null
                // observer.
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// IsConnectedGet lets a test report a connected or disconnected state without the base
        /// class checking anything.
        /// </summary>
        public override System.Boolean IsConnected
        {
            get
            {
                var stub = ((IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    stub.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), (System.Delegate)((FakesDelegates.Func<System.Boolean>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "IsConnected", true, typeof(System.Boolean))));
                }
                
                FakesDelegates.Func<System.Boolean> handler;
                handler = this.IsConnectedGet;
                if (handler != null)
                    return handler();
                // The base value is used only when CallBase is true and IsConnectedGet is null.
                if (this.___callBase)
                    return base.IsConnected;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubFentaniaNestedNonPersistentObjectSpace, System.Boolean>(this, "get_IsConnected");
            }
        }
        
        /// <summary>
        /// Unlike the other getters, which name BaseObjectSpace, this one reports
        /// NonPersistentObjectSpace as the declaring type to the observer and binds the delegate to
        /// that class's ModifiedObjects.
        /// </summary>
        public override System.Collections.IList ModifiedObjects
        {
            get
            {
                var stub = ((IStubObservable)this).InstanceObserver;
                if (stub != null)
                {
                    stub.Enter(typeof(DevExpress.ExpressApp.NonPersistentObjectSpace), (System.Delegate)((FakesDelegates.Func<System.Collections.IList>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList>), this, typeof(DevExpress.ExpressApp.NonPersistentObjectSpace), "ModifiedObjects", true, typeof(System.Collections.IList))));
                }
                
                FakesDelegates.Func<System.Collections.IList> handler;
                handler = this.ModifiedObjectsGet;
                // A handler can return any IList, so a test controls which objects appear modified
                // without editing any object.
                if (handler != null)
                    return handler();
                // base.ModifiedObjects is the NonPersistentObjectSpace implementation; otherwise
                // the behavior answers for "get_ModifiedObjects".
                if (this.___callBase)
                    return base.ModifiedObjects;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubFentaniaNestedNonPersistentObjectSpace, System.Collections.IList>(this, "get_ModifiedObjects");
            }
        }
    }
}
