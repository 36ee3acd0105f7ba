// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    // An object space over objects kept in a list, for objects that are not stored, such as
    // parameters and messages shown in a view.
    public class ObjectSpaceInMemory : IObjectSpace {
        private readonly List<object> objects = new List<object>();
        private readonly List<object> newObjects = new List<object>();
        private readonly List<object> deletedObjects = new List<object>();

        public static ObjectSpaceInMemory CreateNew() {
            return new ObjectSpaceInMemory();
        }
        public event EventHandler Committed;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectReloaded;

        public bool IsDisposed { get; private set; }
        public bool IsModified { get; private set; }

        public object CreateObject(Type type) {
            object obj = Activator.CreateInstance(type);
            objects.Add(obj);
            newObjects.Add(obj);
            IsModified = true;
            return obj;
        }
        public T CreateObject<T>() {
            return (T)CreateObject(typeof(T));
        }
        public object GetObject(object obj) {
            if (obj != null && !objects.Contains(obj)) objects.Add(obj);
            return obj;
        }
        public T GetObject<T>(T obj) {
            return (T)GetObject((object)obj);
        }
        public IList GetObjects(Type type) {
            return GetObjects(type, null);
        }
        public IList GetObjects(Type type, CriteriaOperator criteria) {
            ExpressionEvaluator evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(type), criteria);
            return objects.Where(o => type.IsInstanceOfType(o) && evaluator.Fit(o)).ToList();
        }
        public IList<T> GetObjects<T>() {
            return GetObjects<T>(null);
        }
        public IList<T> GetObjects<T>(CriteriaOperator criteria) {
            return GetObjects(typeof(T), criteria).Cast<T>().ToList();
        }
        public object FindObject(Type type, CriteriaOperator criteria) {
            return GetObjects(type, criteria).Cast<object>().FirstOrDefault();
        }
        public object FindObject(Type type, CriteriaOperator criteria, bool inTransaction) {
            return FindObject(type, criteria);
        }
        public T FindObject<T>(CriteriaOperator criteria) {
            return (T)FindObject(typeof(T), criteria);
        }
        public T FindObject<T>(CriteriaOperator criteria, bool inTransaction) {
            return FindObject<T>(criteria);
        }
        public object GetObjectByKey(Type type, object key) {
            return objects.FirstOrDefault(o => type.IsInstanceOfType(o) && Equals(GetKeyValue(o), key));
        }
        public T GetObjectByKey<T>(object key) {
            return (T)GetObjectByKey(typeof(T), key);
        }
        public object GetObjectKey(Type type, string keyString) {
            IMemberInfo keyMember = XafTypesInfo.Instance.FindTypeInfo(type).KeyMember;
            if (keyMember == null || keyString == null) return keyString;
            Type keyType = Nullable.GetUnderlyingType(keyMember.MemberType) ?? keyMember.MemberType;
            return keyType == typeof(Guid) ? (object)new Guid(keyString) : Convert.ChangeType(keyString, keyType);
        }
        public object GetKeyValue(object obj) {
            if (obj == null) return null;
            IMemberInfo keyMember = XafTypesInfo.Instance.FindTypeInfo(obj.GetType()).KeyMember;
            return keyMember != null ? keyMember.GetValue(obj) : null;
        }
        public string GetKeyValueAsString(object obj) {
            object key = GetKeyValue(obj);
            return key != null ? key.ToString() : null;
        }
        public bool IsNewObject(object obj) {
            return newObjects.Contains(obj);
        }
        public bool IsDeletedObject(object obj) {
            return deletedObjects.Contains(obj);
        }
        public void Delete(object obj) {
            if (objects.Remove(obj)) {
                deletedObjects.Add(obj);
                newObjects.Remove(obj);
                IsModified = true;
            }
        }
        public void CommitChanges() {
            newObjects.Clear();
            deletedObjects.Clear();
            IsModified = false;
            if (Committed != null) Committed(this, EventArgs.Empty);
        }
        public void Rollback() {
            foreach (object obj in newObjects) objects.Remove(obj);
            objects.AddRange(deletedObjects);
            newObjects.Clear();
            deletedObjects.Clear();
            IsModified = false;
        }
        public void Refresh() {
            if (ObjectReloaded == null) return;
            foreach (object obj in objects.ToList()) ObjectReloaded(this, new ObjectManipulatingEventArgs(obj));
        }
        public IObjectSpace CreateNestedObjectSpace() {
            ObjectSpaceInMemory nested = new ObjectSpaceInMemory();
            nested.objects.AddRange(objects);
            return nested;
        }
        public void Dispose() {
            IsDisposed = true;
            objects.Clear();
        }
    }
}
