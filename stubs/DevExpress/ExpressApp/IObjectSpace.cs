// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp {
    public interface IObjectSpace : IDisposable {
        event EventHandler Committed;
        event EventHandler<ObjectManipulatingEventArgs> ObjectReloaded;
        bool IsDisposed { get; }
        bool IsModified { get; }
        object CreateObject(Type type);
        T CreateObject<T>();
        object GetObject(object obj);
        T GetObject<T>(T obj);
        IList GetObjects(Type type);
        IList GetObjects(Type type, CriteriaOperator criteria);
        IList<T> GetObjects<T>();
        IList<T> GetObjects<T>(CriteriaOperator criteria);
        object FindObject(Type type, CriteriaOperator criteria);
        object FindObject(Type type, CriteriaOperator criteria, bool inTransaction);
        T FindObject<T>(CriteriaOperator criteria);
        T FindObject<T>(CriteriaOperator criteria, bool inTransaction);
        object GetObjectByKey(Type type, object key);
        T GetObjectByKey<T>(object key);
        object GetObjectKey(Type type, string keyString);
        object GetKeyValue(object obj);
        string GetKeyValueAsString(object obj);
        bool IsNewObject(object obj);
        bool IsDeletedObject(object obj);
        void Delete(object obj);
        void CommitChanges();
        void Rollback();
        void Refresh();
        IObjectSpace CreateNestedObjectSpace();
    }
}
