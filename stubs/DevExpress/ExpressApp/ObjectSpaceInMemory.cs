// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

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
        // Persistent objects kept in a DataSet: every object space made for the same DataSet shares them.
        public static IObjectSpace CreateNew(DataSet dataSet) {
            XPDictionary dictionary = XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary;
            return new XPObjectSpace(new UnitOfWork(new SimpleDataLayer(dictionary, new DataSetDataStore(dataSet, AutoCreateOption.DatabaseAndSchema))));
        }
        public event EventHandler<System.ComponentModel.CancelEventArgs> Committing;
        public event EventHandler Committed;
        public event EventHandler<System.ComponentModel.CancelEventArgs> RollingBack;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectSaved;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectReloaded;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectSaving;
        public event EventHandler<ObjectsManipulatingEventArgs> ObjectDeleted;
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;
        public event EventHandler Reloaded;
        public event EventHandler<System.ComponentModel.CancelEventArgs> Refreshing;
        public event EventHandler Disposed;

        public bool IsDisposed { get; private set; }
        public ITypesInfo TypesInfo {
            get { return XafTypesInfo.Instance; }
        }
        private bool modified;
        public bool IsModified {
            get { return modified; }
            private set {
                if (modified == value) return;
                modified = value;
                if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler ModifiedChanged;

        // A persistent class is made in a session of its own (nothing of it is stored).
        public object CreateObject(Type type) {
            object obj = typeof(IXPSimpleObject).IsAssignableFrom(type) ? Activator.CreateInstance(type, new Session()) : Activator.CreateInstance(type);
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
        public IList CreateCollection(Type objectType) {
            return GetObjects(objectType, null);
        }
        public IList CreateCollection(Type objectType, CriteriaOperator criteria) {
            return GetObjects(objectType, criteria);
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
        public IList GetObjects(Type type, CriteriaOperator criteria, bool inTransaction) {
            return GetObjects(type, criteria);
        }
        public IList<T> GetObjects<T>(CriteriaOperator criteria, bool inTransaction) {
            return GetObjects<T>(criteria);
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
        public Type GetKeyPropertyType(Type type) {
            IMemberInfo keyMember = XafTypesInfo.Instance.FindTypeInfo(type).KeyMember;
            return keyMember != null ? keyMember.MemberType : null;
        }
        public string GetKeyPropertyName(Type type) {
            IMemberInfo keyMember = XafTypesInfo.Instance.FindTypeInfo(type).KeyMember;
            return keyMember != null ? keyMember.Name : null;
        }
        public bool? IsObjectFitForCriteria(object obj, CriteriaOperator criteria) {
            return GetExpressionEvaluator(obj.GetType(), criteria).Fit(obj);
        }
        public ExpressionEvaluator GetExpressionEvaluator(Type type, CriteriaOperator criteria) {
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(type), criteria);
        }
        public EvaluatorContextDescriptor GetEvaluatorContextDescriptor(Type type) {
            return new EvaluatorContextDescriptorDefault(type);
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
        public bool IsDisposedObject(object obj) {
            return obj != null && IsDisposed;
        }
        /// <summary>
        /// Deleting raises no ObjectDeleted event here, whereas XAF's object spaces raise it for
        /// the deleted objects.
        /// </summary>
        public void Delete(object obj) {
            if (objects.Remove(obj)) {
                deletedObjects.Add(obj);
                newObjects.Remove(obj);
                IsModified = true;
            }
        }
        public void CommitChanges() {
            System.ComponentModel.CancelEventArgs committing = new System.ComponentModel.CancelEventArgs();
            if (Committing != null) Committing(this, committing);
            if (committing.Cancel) return;
            // ObjectSaved fires here only for objects created in this space, and ObjectSaving is
            // never raised, whereas XAF's object spaces raise both while saving the objects being
            // committed.
            if (ObjectSaved != null) foreach (object obj in newObjects.ToList()) ObjectSaved(this, new ObjectManipulatingEventArgs(obj));
            newObjects.Clear();
            deletedObjects.Clear();
            IsModified = false;
            if (Committed != null) Committed(this, EventArgs.Empty);
        }
        /// <summary>
        /// Rollback here only restores which objects the space holds and undoes no property changes
        /// of kept objects, whereas XAF's persistent object spaces reload the changed objects.
        /// </summary>
        public void Rollback() {
            System.ComponentModel.CancelEventArgs rollingBack = new System.ComponentModel.CancelEventArgs();
            if (RollingBack != null) RollingBack(this, rollingBack);
            if (rollingBack.Cancel) return;
            foreach (object obj in newObjects) objects.Remove(obj);
            objects.AddRange(deletedObjects);
            newObjects.Clear();
            deletedObjects.Clear();
            IsModified = false;
        }
        public void Refresh() {
            System.ComponentModel.CancelEventArgs refreshing = new System.ComponentModel.CancelEventArgs();
            if (Refreshing != null) Refreshing(this, refreshing);
            if (refreshing.Cancel) return;
            if (ObjectReloaded != null) {
                foreach (object obj in objects.ToList()) ObjectReloaded(this, new ObjectManipulatingEventArgs(obj));
            }
            if (Reloaded != null) Reloaded(this, EventArgs.Empty);
        }
        /// <summary>
        /// The object comes back as it is, without being read again, whereas XPObjectSpace rereads
        /// it from the database.
        /// </summary>
        public object ReloadObject(object obj) {
            return obj;
        }
        public void ReloadCollection(object collection) {
            if (collection is CollectionSourceBase) ((CollectionSourceBase)collection).Reload();
        }
        /// <summary>
        /// The nested space only copies the parent's list of objects, so committing it passes
        /// nothing to the parent, unlike XAF's nested object spaces, which commit into their
        /// parent.
        /// </summary>
        public IObjectSpace CreateNestedObjectSpace() {
            ObjectSpaceInMemory nested = new ObjectSpaceInMemory();
            nested.objects.AddRange(objects);
            return nested;
        }
        public void SetModified(object obj) {
            IsModified = true;
        }
        public void Dispose() {
            IsDisposed = true;
            objects.Clear();
            if (Disposed != null) Disposed(this, EventArgs.Empty);
        }
    }
}
