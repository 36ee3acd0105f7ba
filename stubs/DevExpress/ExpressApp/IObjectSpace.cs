// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.ExpressApp {
    /// <summary>
    /// Declares part of the DevExpress object space contract: creating, finding, reloading and
    /// deleting objects, keys, criteria checks, commit, rollback, refresh, nested spaces and the
    /// events around them, while the library's interface carries further members and events.
    /// </summary>
    public interface IObjectSpace : IDisposable {
        event EventHandler<System.ComponentModel.CancelEventArgs> Committing;
        event EventHandler Committed;
        event EventHandler<System.ComponentModel.CancelEventArgs> RollingBack;
        event EventHandler<ObjectManipulatingEventArgs> ObjectSaved;
        event EventHandler<ObjectManipulatingEventArgs> ObjectReloaded;
        event EventHandler<ObjectManipulatingEventArgs> ObjectSaving;
        event EventHandler<ObjectsManipulatingEventArgs> ObjectDeleted;
        event EventHandler<ObjectChangedEventArgs> ObjectChanged;
        event EventHandler Reloaded;
        // Raised when IsModified changes.
        event EventHandler ModifiedChanged;
        // Raised before Refresh; a handler may cancel it.
        event EventHandler<System.ComponentModel.CancelEventArgs> Refreshing;
        event EventHandler Disposed;
        bool IsDisposed { get; }
        DevExpress.ExpressApp.DC.ITypesInfo TypesInfo { get; }
        bool IsModified { get; }
        object CreateObject(Type type);
        T CreateObject<T>();
        object GetObject(object obj);
        T GetObject<T>(T obj);
        IList GetObjects(Type type);
        IList CreateCollection(Type objectType);
        IList CreateCollection(Type objectType, CriteriaOperator criteria);
        IList GetObjects(Type type, CriteriaOperator criteria);
        IList<T> GetObjects<T>();
        IList<T> GetObjects<T>(CriteriaOperator criteria);
        IList GetObjects(Type type, CriteriaOperator criteria, bool inTransaction);
        IList<T> GetObjects<T>(CriteriaOperator criteria, bool inTransaction);
        object FindObject(Type type, CriteriaOperator criteria);
        object FindObject(Type type, CriteriaOperator criteria, bool inTransaction);
        T FindObject<T>(CriteriaOperator criteria);
        T FindObject<T>(CriteriaOperator criteria, bool inTransaction);
        object GetObjectByKey(Type type, object key);
        T GetObjectByKey<T>(object key);
        object GetObjectKey(Type type, string keyString);
        object GetKeyValue(object obj);
        string GetKeyValueAsString(object obj);
        Type GetKeyPropertyType(Type type);
        string GetKeyPropertyName(Type type);
        bool? IsObjectFitForCriteria(object obj, CriteriaOperator criteria);
        ExpressionEvaluator GetExpressionEvaluator(Type type, CriteriaOperator criteria);
        EvaluatorContextDescriptor GetEvaluatorContextDescriptor(Type type);
        bool IsNewObject(object obj);
        bool IsDeletedObject(object obj);
        bool IsDisposedObject(object obj);
        void Delete(object obj);
        void SetModified(object obj);
        void CommitChanges();
        void Rollback();
        void Refresh();
        object ReloadObject(object obj);
        void ReloadCollection(object collection);
        IObjectSpace CreateNestedObjectSpace();
    }
}
