namespace Fentania.Fakes
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Filtering.Helpers;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.Xpo;
    using Microsoft.QualityTools.Testing.Fakes;

    /// <summary>Stub type of Fentania.FentaniaNonPersistentObjectSpace </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaNonPersistentObjectSpace")]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(FentaniaNonPersistentObjectSpace))]
    public class StubFentaniaNonPersistentObjectSpace : FentaniaNonPersistentObjectSpace, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<FentaniaNonPersistentObjectSpace>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of BaseObjectSpace.ApplyCriteria(Object criteria, CriteriaOperator criteriaOperator)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.Data.Filtering.CriteriaOperator> ApplyCriteriaObjectCriteriaOperator;

        /// <summary>Sets the stub of BaseObjectSpace.ApplyFilter(Object filter, CriteriaOperator filterStatement)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.Data.Filtering.CriteriaOperator> ApplyFilterObjectCriteriaOperator;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CanApplyCriteria(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool> CanApplyCriteriaType;

        /// <summary>Sets the stub of BaseObjectSpace.CanApplyFilter(Object filter)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> CanApplyFilterObject;

        /// <summary>Sets the stub of BaseObjectSpace.get_CanFilterByNonPersistentMembers()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanFilterByNonPersistentMembersGet;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CanInstantiate(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool> CanInstantiateType;

        /// <summary>Sets the stub of BaseObjectSpace.CanUseDefaultDisplayableProperties(Object filter)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> CanUseDefaultDisplayablePropertiesObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CheckLocking()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CheckLocking01;

        /// <summary>Sets the stub of BaseObjectSpace.get_Connection()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection> ConnectionGet;

        /// <summary>Sets the stub of BaseObjectSpace.Contains(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> ContainsObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CreateCollection(Type objectType, CriteriaOperator criteria, IList`1 sorting)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, System.Collections.IList> CreateCollectionTypeCriteriaOperatorIListOfSortProperty;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CreateCollection(Type objectType, CriteriaOperator criteria, IList`1 sorting, Boolean createServerCollection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, bool, System.Collections.IList> CreateCollectionTypeCriteriaOperatorIListOfSortPropertyBoolean;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CreateDataViewCore(Type classType, IList`1 expressions, CriteriaOperator filter, IList`1 sorting)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, System.Collections.Generic.IList<DevExpress.ExpressApp.Utils.DataViewExpression>, DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, System.Collections.IList> CreateDataViewCoreTypeIListOfDataViewExpressionCriteriaOperatorIListOfSortProperty;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.CreateInstantFeedbackCollection(Type objectType, CriteriaOperator criteria)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, object> CreateInstantFeedbackCollectionTypeCriteriaOperator;

        /// <summary>Sets the stub of BaseObjectSpace.CreateNestedObjectSpace()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpace> CreateNestedObjectSpace01;

        /// <summary>Sets the stub of NonPersistentObjectSpace.CreateObjectCore(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> CreateObjectCoreType;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.CreateObjectType(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> CreateObjectType;

        /// <summary>Sets the stub of BaseObjectSpace.CreateParseCriteriaScope()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.IDisposable> CreateParseCriteriaScope01;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.CreateServerCollection(Type objectType, CriteriaOperator criteria)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, object> CreateServerCollectionTypeCriteriaOperator;

        /// <summary>Sets the stub of BaseObjectSpace.get_Database()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DatabaseGet;

        /// <summary>Sets the stub of NonPersistentObjectSpace.Delete(IList objectsToDelete)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> DeleteCoreIList;

        /// <summary>Sets the stub of BaseObjectSpace.Delete(IList objectsToDelete)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> DeleteIList;

        /// <summary>Sets the stub of NonPersistentObjectSpace.Dispose()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;

        /// <summary>Sets the stub of BaseObjectSpace.DoCommit()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DoCommit01;

        /// <summary>Sets the stub of NonPersistentObjectSpace.EnableObjectDeletionOnRemove(Object obj, Boolean enable)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, bool> EnableObjectDeletionOnRemoveObjectBoolean;

        /// <summary>Sets the stub of BaseObjectSpace.Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator filter)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, DevExpress.Data.Filtering.CriteriaOperator, object> EvaluateTypeCriteriaOperatorCriteriaOperator;

        /// <summary>Sets the stub of BaseObjectSpace.FindObject(Type objectType, CriteriaOperator criteria, Boolean inTransaction)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, bool, object> FindObjectTypeCriteriaOperatorBoolean;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetAssociatedCollectionCriteriaCore(Object owner, IMemberInfo memberInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, DevExpress.ExpressApp.DC.IMemberInfo, DevExpress.Data.Filtering.CriteriaOperator> GetAssociatedCollectionCriteriaCoreObjectIMemberInfo;

        /// <summary>Sets the stub of BaseObjectSpace.GetCollectionObjectType(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, System.Type> GetCollectionObjectTypeObject;

        /// <summary>Sets the stub of BaseObjectSpace.GetCollectionSorting(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>> GetCollectionSortingObject;

        /// <summary>Sets the stub of BaseObjectSpace.GetCriteria(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetCustomFunctionOperators()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.ICollection<DevExpress.Data.Filtering.ICustomFunctionOperator>> GetCustomFunctionOperators01;

        /// <summary>Sets the stub of BaseObjectSpace.GetDisplayableProperties(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string> GetDisplayablePropertiesObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetEvaluatorContextDescriptor(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.Helpers.EvaluatorContextDescriptor> GetEvaluatorContextDescriptorType;

        /// <summary>Sets the stub of BaseObjectSpace.GetFilter(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, DevExpress.Data.Filtering.CriteriaOperator> GetFilterObject;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.GetIntermediateObjectReferences(Object intermediate, Object left, Object right)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutOutAction<object, object, object> GetIntermediateObjectReferencesObjectObjectOutObjectOut;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetKeyPropertyName(Type classInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, string> GetKeyPropertyNameType;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetKeyPropertyType(Type objectType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, System.Type> GetKeyPropertyTypeType;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetObjectByKey(Type objectType, Object key)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object, object> GetObjectByKeyTypeObject;

        /// <summary>Sets the stub of BaseObjectSpace.GetObjectKey(Type objectType, String stringKey)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, string, object> GetObjectKeyTypeString;

        /// <summary>Sets the stub of BaseObjectSpace.GetObject(Object targetObject)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> GetObjectObject;

        /// <summary>Sets the stub of BaseObjectSpace.GetObjectsCount(Type objectType, CriteriaOperator criteria, Boolean inTransaction)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.Data.Filtering.CriteriaOperator, int> GetObjectsCountTypeCriteriaOperator;

        /// <summary>Sets the stub of NonPersistentObjectSpace.GetObjectsToDelete(Boolean inTransaction)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, System.Collections.ICollection> GetObjectsToDeleteBoolean;

        /// <summary>Sets the stub of BaseObjectSpace.GetObjectsToSave(Boolean inTransaction)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, System.Collections.ICollection> GetObjectsToSaveBoolean;

        /// <summary>Sets the stub of BaseObjectSpace.GetTopReturnedObjectsCount(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, int> GetTopReturnedObjectsCountObject;

        /// <summary>Sets the stub of BaseObjectSpace.IsCollectionLoaded(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsCollectionLoadedObject;

        /// <summary>Sets the stub of BaseObjectSpace.get_IsConnected()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsConnectedGet;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsDeletedObject(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsDeletedObjectObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsDeletionDeferred(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool> IsDeletionDeferredTypeType;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsDisposedObject(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsDisposedObjectObject;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.IsIntermediateObject(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsIntermediateObjectObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsNewObject(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsNewObjectObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsObjectDeletionOnRemoveEnabled(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsObjectDeletionOnRemoveEnabledObject;

        /// <summary>Sets the stub of BaseObjectSpace.IsObjectFitForCriteria(Type targetClassType, Object targetObject, CriteriaOperator criteria)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object, DevExpress.Data.Filtering.CriteriaOperator, System.Nullable<bool>> IsObjectFitForCriteriaTypeObjectCriteriaOperator;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsObjectToDelete(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsObjectToDeleteObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.IsObjectToSave(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsObjectToSaveObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.get_ModifiedObjects()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList> ModifiedObjectsGet;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnCommitted()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCommitted01;

        /// <summary>Sets the stub of BaseObjectSpace.OnCommitting(CancelEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.CancelEventArgs> OnCommittingCancelEventArgs;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnConnected()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnConnected01;

        /// <summary>Sets the stub of BaseObjectSpace.OnCustomCommitChanges(HandledEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.HandledEventArgs> OnCustomCommitChangesHandledEventArgs;

        /// <summary>Sets the stub of BaseObjectSpace.OnCustomDeleteObjects(CustomDeleteObjectsEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CustomDeleteObjectsEventArgs> OnCustomDeleteObjectsCustomDeleteObjectsEventArgs;

        /// <summary>Sets the stub of BaseObjectSpace.OnCustomRefresh(CompletedEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CompletedEventArgs> OnCustomRefreshCompletedEventArgs;

        /// <summary>Sets the stub of BaseObjectSpace.OnCustomRollback(CompletedEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CompletedEventArgs> OnCustomRollBackCompletedEventArgs;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnModifiedChanged()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnModifiedChanged01;

        /// <summary>Sets the stub of BaseObjectSpace.OnObjectChanged(ObjectChangedEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.ObjectChangedEventArgs> OnObjectChangedObjectChangedEventArgs;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnObjectDeleted(IEnumerable objects)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> OnObjectDeletedIList;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnObjectDeleting(IEnumerable objects)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> OnObjectDeletingIList;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.OnObjectEndEdit(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> OnObjectEndEditObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnObjectReloaded(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> OnObjectReloadedObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnObjectSaved(Object savedObject)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> OnObjectSavedObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnObjectSaving(Object savedObject)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> OnObjectSavingObject;

        /// <summary>Sets the stub of BaseObjectSpace.OnRefreshing(CancelEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.CancelEventArgs> OnRefreshingCancelEventArgs;

        /// <summary>Sets the stub of NonPersistentObjectSpace.OnReloaded()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnReloaded01;

        /// <summary>Sets the stub of BaseObjectSpace.OnRollingBack(CancelEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.CancelEventArgs> OnRollingBackCancelEventArgs;

        /// <summary>Sets the stub of NonPersistentObjectSpace.ParseCriteria(String text)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.Data.Filtering.CriteriaOperator> ParseCriteriaString;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.Reload()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Reload01;

        /// <summary>Sets the stub of FentaniaNonPersistentObjectSpace.ReloadCollection(Object collection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> ReloadCollectionObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.ReloadObject(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> ReloadObjectObject;

        /// <summary>Sets the stub of NonPersistentObjectSpace.RemoveFromModifiedObjects(Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> RemoveFromModifiedObjectsObject;

        /// <summary>Sets the stub of BaseObjectSpace.SetCollectionSorting(Object collection, IList`1 value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>> SetCollectionSortingObjectIListOfSortProperty;

        /// <summary>Sets the stub of BaseObjectSpace.SetDisplayableProperties(Object collection, String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, string> SetDisplayablePropertiesObjectString;

        /// <summary>Sets the stub of NonPersistentObjectSpace.SetModifiedObject(Object obj, ObjectChangedEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.ExpressApp.ObjectChangedEventArgs> SetModifiedObjectObjectChangedEventArgs;

        /// <summary>Sets the stub of NonPersistentObjectSpace.SetPrefetchPropertyNames(Object collection, String[] value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, string[]> SetPrefetchPropertyNamesObjectStringArray;

        /// <summary>Sets the stub of BaseObjectSpace.SetTopReturnedObjectsCount(Object collection, Int32 value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, int> SetTopReturnedObjectsCountObjectInt32;

        /// <summary>Initializes a new instance</summary>
        public StubFentaniaNonPersistentObjectSpace(DevExpress.ExpressApp.DC.ITypesInfo typesInfo) : 
                base(typesInfo)
        {
            // Runs after the base constructor has finished. Any virtual member the base
            // constructor calls lands in this stub while every delegate field is still null and
            // CallBase is still false, so that call is answered by InstanceBehavior.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaNonPersistentObjectSpace(DevExpress.ExpressApp.DC.ITypesInfo typesInfo, DevExpress.ExpressApp.DC.IEntityStore entityStore) : 
                base(typesInfo, entityStore)
        {
            // Same order as the single-argument constructor: the base constructor runs first, and
            // then the stub setup hook runs.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            // CallBase starts out false. Until a test sets it, any member with no delegate
            // attached falls through to InstanceBehavior instead of to the base class.
            get
            {
                return this.___callBase;
            }
            set
            {
                // Changing this affects only members whose delegate field is null. An attached
                // delegate always wins over the base call.
                this.___callBase = value;
            }
        }
        
        /// <summary>Sets the stub of BaseObjectSpace.get_CanFilterByNonPersistentMembers()</summary>
        public override bool CanFilterByNonPersistentMembers
        {
            get
            {
                // Reads the observer through the interface so that the per-instance observer is
                // used, or the current one when none is set. The call is recorded before the
                // delegate, base or behavior is chosen.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // A null observer means the call is not recorded. The lookup still happens on
                // every read.
                if ((instanceObserver != null))
                {
                    // Binds the base getter as a delegate so that the observer receives a callable
                    // that stands for this member. The declaring type is BaseObjectSpace, not the
                    // stub.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedMethodDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "CanFilterByNonPersistentMembers", true, typeof(bool))));
                    // The observer is entered even when a delegate or CallBase will supply the
                    // value. An observer therefore sees every read, whichever path answers it.
                    instanceObserver.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), observedMethodDelegate);
                }
                // Copies the field to a local first, so a delegate cleared by another thread
                // between the check and the call is never invoked as null.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = this.CanFilterByNonPersistentMembersGet;
                if ((func != null))
                {
                    // A test-supplied delegate takes priority over both CallBase and the instance
                    // behavior.
                    return func();
                }
                if (this.___callBase)
                {
                    // Reached only when no delegate is attached and CallBase is true.
                    return base.CanFilterByNonPersistentMembers;
                }
                // Last resort. The configured behavior decides the result for
                // "get_CanFilterByNonPersistentMembers", for example by returning a default value
                // or by throwing. This name must match the getter name exactly, or the behavior
                // will not recognise the member.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFentaniaNonPersistentObjectSpace, bool>(this, "get_CanFilterByNonPersistentMembers");
            }
        }
        
        /// <summary>Sets the stub of BaseObjectSpace.get_Connection()</summary>
        public override System.Data.IDbConnection Connection
        {
            get
            {
                // Same resolution order as CanFilterByNonPersistentMembers: observer, then
                // ConnectionGet, then the base getter when CallBase is true, then
                // InstanceBehavior.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((instanceObserver != null))
                {
                    // The property name "Connection" and the declaring type BaseObjectSpace must
                    // match the base member so that the bound delegate resolves.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection> observedMethodDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "Connection", true, typeof(System.Data.IDbConnection))));
                    instanceObserver.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), observedMethodDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection> func = this.ConnectionGet;
                if ((func != null))
                {
                    // Whatever connection the delegate returns, including null, is handed back
                    // without any check.
                    return func();
                }
                if (this.___callBase)
                {
                    return base.Connection;
                }
                // With no delegate and CallBase false, the connection comes entirely from the
                // behavior keyed by "get_Connection".
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFentaniaNonPersistentObjectSpace, System.Data.IDbConnection>(this, "get_Connection");
            }
        }
        
        /// <summary>Attaches delegate to stub NonPersistentObjectSpace.CreateCollection(Type objectType, CriteriaOperator criteria, IList`1 sorting, Boolean createServerCollection)</summary>
        public void CreateCollectionOf1CriteriaOperatorIListOfSortPropertyBoolean<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator, System.Collections.Generic.IList<DevExpress.Xpo.SortProperty>, bool, System.Collections.Generic.IList<T>> stub)
        {
            // Concat adds to the existing map rather than replacing it, so one delegate can be
            // held for each element type T. Calling this again for the same T adds that delegate
            // to the map alongside the earlier one instead of removing it.
            this.___createCollectionOf1CriteriaOperatorIListOfSortPropertyBooleans = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___createCollectionOf1CriteriaOperatorIListOfSortPropertyBooleans, stub);
        }
        
        /// <summary>Sets the stub of BaseObjectSpace.get_Database()</summary>
        public override string Database
        {
            get
            {
                // Same four-step order as the other overridden getters.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((instanceObserver != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observedMethodDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "Database", true, typeof(string))));
                    instanceObserver.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), observedMethodDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.DatabaseGet;
                if ((func != null))
                {
                    // The delegate may return null or an empty string, and either is passed
                    // through unchanged.
                    return func();
                }
                if (this.___callBase)
                {
                    return base.Database;
                }
                // The key "get_Database" names the getter, not the property.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFentaniaNonPersistentObjectSpace, string>(this, "get_Database");
            }
        }
        
        /// <summary>Attaches delegate to stub FentaniaNonPersistentObjectSpace.GetObjectsQuery()</summary>
        public void GetObjectsQueryOf1Boolean<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, System.Linq.IQueryable<T>> stub)
        {
            // Like the collection map, this map builds up across calls, keyed by the generic
            // argument T. Delegates for different element types stay side by side.
            this.___getObjectsQueryOf1Booleans = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getObjectsQueryOf1Booleans, stub);
        }
        
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// Null until the first generic delegate is attached; Concat starts the map from that
        /// point.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___createCollectionOf1CriteriaOperatorIListOfSortPropertyBooleans;

        /// <summary>
        /// A null value here means "use the current global behavior", because the getter resolves
        /// it through StubBehaviors.GetValueOrCurrent.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Defaults to false, so behavior-driven fallback is the starting mode.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// A null value here means "use the current global observer", as resolved by
        /// StubObservers.GetValueOrCurrent.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Null until GetObjectsQueryOf1Boolean is first called.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getObjectsQueryOf1Booleans;

        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Never returns this field directly when it is null. It then falls back to the
                // ambient current behavior, so setting the field back to null restores that
                // default.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Setting this only changes the fallback for members that have no delegate
                // attached and CallBase false.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // When no observer is set on this instance, the current global observer is used.
                // The getters then record calls into it as well.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Assigning null does not turn observation off while a current global observer
                // exists, because the getter then falls back to that observer.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of BaseObjectSpace.get_IsConnected()</summary>
        public override bool IsConnected
        {
            get
            {
                // Same resolution order as the other getters: the observer is notified, then
                // IsConnectedGet, then the base getter, then InstanceBehavior.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((instanceObserver != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedMethodDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(DevExpress.ExpressApp.BaseObjectSpace), "IsConnected", true, typeof(bool))));
                    instanceObserver.Enter(typeof(DevExpress.ExpressApp.BaseObjectSpace), observedMethodDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = this.IsConnectedGet;
                if ((func != null))
                {
                    // A delegate returning false makes the space look disconnected, whatever the
                    // base state is.
                    return func();
                }
                if (this.___callBase)
                {
                    return base.IsConnected;
                }
                // The behavior answers under the key "get_IsConnected".
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFentaniaNonPersistentObjectSpace, bool>(this, "get_IsConnected");
            }
        }
        
        /// <summary>Sets the stub of NonPersistentObjectSpace.get_ModifiedObjects()</summary>
        public override System.Collections.IList ModifiedObjects
        {
            get
            {
                // ModifiedObjects is declared on NonPersistentObjectSpace, so both the bound
                // delegate and the observer use that type rather than BaseObjectSpace.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((instanceObserver != null))
                {
                    // The type passed here must be the type that declares ModifiedObjects, or
                    // binding the observed delegate will not find the member.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList> observedMethodDelegate = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList>), this, typeof(DevExpress.ExpressApp.NonPersistentObjectSpace), "ModifiedObjects", true, typeof(System.Collections.IList))));
                    instanceObserver.Enter(typeof(DevExpress.ExpressApp.NonPersistentObjectSpace), observedMethodDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList> func = this.ModifiedObjectsGet;
                if ((func != null))
                {
                    // The list the delegate returns goes straight to the caller. Callers that
                    // change it change whatever list the test supplied.
                    return func();
                }
                if (this.___callBase)
                {
                    // Base tracking of modified objects is used only when CallBase is true and no
                    // delegate is attached.
                    return base.ModifiedObjects;
                }
                // Without a delegate or CallBase, the behavior keyed by "get_ModifiedObjects"
                // supplies the list, which may be null or empty depending on that behavior.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFentaniaNonPersistentObjectSpace, System.Collections.IList>(this, "get_ModifiedObjects");
            }
        }
    }
}
