// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Xpo {
    // An object space over one unit of work: objects are created, found and changed in it and written
    // to the store by CommitChanges. Lists it returns also hold its new, not yet committed objects.
    public class XPObjectSpace : BaseObjectSpace, IObjectSpace {
        static readonly ConditionalWeakTable<Session, XPObjectSpace> spaces = new ConditionalWeakTable<Session, XPObjectSpace>();
        readonly UnitOfWork session;
        readonly ISelectDataSecurity selectDataSecurity;
        bool modified;
        bool isModified {
            get { return modified; }
            set {
                if (modified == value) return;
                modified = value;
                if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler ModifiedChanged;

        // With a select data security, reads show only the objects it lets the user read.
        public XPObjectSpace(UnitOfWork unitOfWork, ISelectDataSecurity selectDataSecurity) : this(unitOfWork) {
            this.selectDataSecurity = selectDataSecurity;
        }
        // Whether the object space is secured (reads through a select data security): there the user creates, changes and
        // deletes only what the security grants.
        internal static bool IsSecured(IObjectSpace objectSpace) {
            return objectSpace is XPObjectSpace && ((XPObjectSpace)objectSpace).selectDataSecurity != null;
        }
        public XPObjectSpace(UnitOfWork unitOfWork) {
            session = unitOfWork;
            spaces.Remove(session);
            spaces.Add(session, this);
            session.ObjectChanged += (sender, e) => {
                isModified = true;
                if (ObjectChanged != null) ObjectChanged(this, new ObjectChangedEventArgs(e.Object, e.PropertyName, e.OldValue, e.NewValue));
            };
        }

        public event EventHandler<System.ComponentModel.CancelEventArgs> Committing;
        public event EventHandler<System.ComponentModel.CancelEventArgs> RollingBack;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectSaved;
        public event EventHandler Committed;
        public event EventHandler RolledBack;
        public event EventHandler<System.ComponentModel.CancelEventArgs> Refreshing;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectReloaded;
        public event EventHandler<ObjectManipulatingEventArgs> ObjectSaving;
        public event EventHandler<ObjectsManipulatingEventArgs> ObjectDeleted;
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;
        public event EventHandler Reloaded;
        public event EventHandler Disposed;

        public UnitOfWork Session {
            get { return session; }
        }
        public bool IsDisposed { get; private set; }
        public DC.ITypesInfo TypesInfo {
            get { return XafTypesInfo.Instance; }
        }
        public bool IsModified {
            get { return isModified; }
        }

        // The criteria joined with And; nulls are left out.
        public static CriteriaOperator CombineCriteria(params CriteriaOperator[] criteria) {
            return CriteriaOperator.And(criteria);
        }
        // The object space whose session holds the object, or null.

        public static XPObjectSpace FindObjectSpaceByObject(object obj) {
            ISessionProvider provider = obj as ISessionProvider;
            XPObjectSpace result;
            return provider != null && provider.Session != null && spaces.TryGetValue(provider.Session, out result) ? result : null;
        }

        // For a domain component interface the object is of the class made for it.
        public object CreateObject(Type type) {
            DC.TypesInfo typesInfo = XafTypesInfo.Instance as DC.TypesInfo;
            Type entityClass = type.IsInterface && typesInfo != null ? typesInfo.FindEntityClass(type) : null;
            XPClassInfo classInfo = session.Dictionary.QueryClassInfo(entityClass ?? type);
            object result = classInfo != null ? classInfo.CreateNewObject(session) : Activator.CreateInstance(type);
            isModified = true;
            return result;
        }
        public T CreateObject<T>() {
            return (T)CreateObject(typeof(T));
        }

        // This space's copy of an object of another space; other objects are returned as they are.
        public object GetObject(object obj) {
            ISessionProvider provider = obj as ISessionProvider;
            if (provider == null || provider.Session == session || !(obj is IXPSimpleObject)) return obj;
            NestedUnitOfWork nested = session as NestedUnitOfWork;
            if (nested != null && nested.Parent == provider.Session) return nested.GetNestedObject(obj);
            return session.GetObjectByKey(session.GetClassInfo(obj), provider.Session.GetKeyValue(obj));
        }
        public T GetObject<T>(T obj) {
            return (T)GetObject((object)obj);
        }

        public IList CreateCollection(Type objectType) {
            return GetObjects(objectType, null);
        }
        public IList CreateCollection(Type objectType, CriteriaOperator criteria) {
            return GetObjects(objectType, criteria);
        }
        public IList GetObjects(Type type, CriteriaOperator criteria) {
            return new XPCollection(PersistentCriteriaEvaluationBehavior.InTransaction, session, type, SecureCriteria(type, criteria));
        }
        public IList GetObjects(Type type) {
            return GetObjects(type, null);
        }
        public IList<T> GetObjects<T>(CriteriaOperator criteria) {
            return new XPCollection<T>(PersistentCriteriaEvaluationBehavior.InTransaction, session, SecureCriteria(typeof(T), criteria));
        }
        public IList<T> GetObjects<T>() {
            return GetObjects<T>(null);
        }
        public IList GetObjects(Type type, CriteriaOperator criteria, bool inTransaction) {
            PersistentCriteriaEvaluationBehavior behavior = inTransaction ? PersistentCriteriaEvaluationBehavior.InTransaction : PersistentCriteriaEvaluationBehavior.BeforeTransaction;
            return new XPCollection(behavior, session, type, SecureCriteria(type, criteria));
        }
        public IList<T> GetObjects<T>(CriteriaOperator criteria, bool inTransaction) {
            PersistentCriteriaEvaluationBehavior behavior = inTransaction ? PersistentCriteriaEvaluationBehavior.InTransaction : PersistentCriteriaEvaluationBehavior.BeforeTransaction;
            return new XPCollection<T>(behavior, session, SecureCriteria(typeof(T), criteria));
        }
        public object FindObject(Type type, CriteriaOperator criteria) {
            return FindObject(type, criteria, false);
        }
        // With inTransaction the search also covers this space's new objects and skips its deleted ones.
        public object FindObject(Type type, CriteriaOperator criteria, bool inTransaction) {
            PersistentCriteriaEvaluationBehavior behavior = inTransaction ? PersistentCriteriaEvaluationBehavior.InTransaction : PersistentCriteriaEvaluationBehavior.BeforeTransaction;
            return session.FindObject(behavior, type, SecureCriteria(type, criteria));
        }
        public T FindObject<T>(CriteriaOperator criteria) {
            return (T)FindObject(typeof(T), criteria, false);
        }
        public T FindObject<T>(CriteriaOperator criteria, bool inTransaction) {
            return (T)FindObject(typeof(T), criteria, inTransaction);
        }
        public object GetObjectByKey(Type type, object key) {
            DC.TypesInfo typesInfo = XafTypesInfo.Instance as DC.TypesInfo;
            object obj = type.IsInterface && typesInfo != null ? EntityClasses(typesInfo, type).Select(c => session.GetObjectByKey(c, key)).FirstOrDefault(o => o != null)
                : session.GetObjectByKey(type, key);
            CriteriaOperator readable = obj != null ? SecureCriteria(obj.GetType(), null) : null;
            return ReferenceEquals(readable, null) || IsObjectFitForCriteria(obj, readable) == true ? obj : null;
        }
        // The classes that hold a domain component's objects: its entity class first, then the entity classes of the
        // components derived from it (for a shared part that is no entity itself, those of the components that have it).
        private static IEnumerable<Type> EntityClasses(DC.TypesInfo typesInfo, Type type) {
            return new[] { type }.Concat(typesInfo.EntityInterfaces.Where(i => i != type && type.IsAssignableFrom(i)))
                .Select(typesInfo.FindEntityClass).Where(c => c != null);
        }
        public T GetObjectByKey<T>(object key) {
            return (T)GetObjectByKey(typeof(T), key);
        }

        public object GetKeyValue(object obj) {
            return session.GetKeyValue(obj);
        }
        public string GetKeyValueAsString(object obj) {
            return ObjectKeyHelper.Instance.SerializeObjectKey(GetKeyValue(obj));
        }
        public Type GetKeyPropertyType(Type type) {
            XPMemberInfo key = session.GetClassInfo(type).KeyProperty;
            return key == null ? null : key.MemberType;
        }
        public string GetKeyPropertyName(Type type) {
            XPMemberInfo key = session.GetClassInfo(type).KeyProperty;
            return key == null ? null : key.Name;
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
        // A domain component's key is its entity class's (a shared part's, that of a component that has it).
        public object GetObjectKey(Type type, string keyString) {
            DC.TypesInfo typesInfo = XafTypesInfo.Instance as DC.TypesInfo;
            Type entityClass = type.IsInterface && typesInfo != null ? EntityClasses(typesInfo, type).FirstOrDefault() : null;
            XPMemberInfo key = session.GetClassInfo(entityClass ?? type).KeyProperty;
            return key == null ? null : ObjectKeyHelper.Instance.DeserializeObjectKey(keyString, key.MemberType);
        }

        public bool IsNewObject(object obj) {
            return session.IsNewObject(obj);
        }
        public bool IsDeletedObject(object obj) {
            return session.IsObjectMarkedDeleted(obj);
        }
        // An object whose session is gone.
        public bool IsDisposedObject(object obj) {
            DevExpress.Xpo.XPBaseObject xpObject = obj as DevExpress.Xpo.XPBaseObject;
            return xpObject != null && xpObject.IsInvalidated;
        }

        // Deletes an object or every object of a list.
        public void Delete(object obj) {
            object[] objects = obj is IEnumerable && !(obj is IXPSimpleObject) ? ((IEnumerable)obj).Cast<object>().ToArray() : new[] { obj };
            session.Delete(obj);
            isModified = true;
            if (ObjectDeleted != null) ObjectDeleted(this, new ObjectsManipulatingEventArgs(objects));
        }
        // ObjectSaving is raised for each object to be saved, before the unit of work commits.
        public void CommitChanges() {
            System.ComponentModel.CancelEventArgs committing = new System.ComponentModel.CancelEventArgs();
            if (Committing != null) Committing(this, committing);
            if (committing.Cancel) return;
            object[] saved = session.ObjectsToSave.Cast<object>().ToArray();
            if (ObjectSaving != null) foreach (object obj in session.ObjectsToSave) ObjectSaving(this, new ObjectManipulatingEventArgs(obj));
            // A secured space stores only what its user may create, write (each member changed) and delete; else nothing.
            object refused = selectDataSecurity == null ? null : session.ObjectsToSave.FirstOrDefault(o => session.IsNewObject(o) ? !Editors.DataManipulationRight.CanCreate(o.GetType(), null, this)
                : session.ChangedMembers(o).Any(m => !Editors.DataManipulationRight.CanEdit(o.GetType(), m, o, null, this))) ?? session.ObjectsToDelete.FirstOrDefault(o => !Editors.DataManipulationRight.CanDelete(o.GetType(), o, null, this));
            if (refused != null) throw new UserFriendlyException(string.Format("Access is denied: your changes to this {0} may not be saved.", XafTypesInfo.Instance.FindTypeInfo(refused.GetType()).Name));
            session.CommitChanges();
            isModified = false;
            if (ObjectSaved != null) foreach (object obj in saved) ObjectSaved(this, new ObjectManipulatingEventArgs(obj));
            if (Committed != null) Committed(this, EventArgs.Empty);
        }
        // The object is written on the next commit.
        public void SetModified(object obj) {
            if (obj != null) session.Save(obj);
            isModified = true;
        }
        protected override void SetIsModified(bool value) {
            isModified = value;
        }
        public void Rollback() {
            System.ComponentModel.CancelEventArgs rollingBack = new System.ComponentModel.CancelEventArgs();
            if (RollingBack != null) RollingBack(this, rollingBack);
            if (rollingBack.Cancel) return;
            session.RollbackTransaction();
            isModified = false;
            if (RolledBack != null) RolledBack(this, EventArgs.Empty);
        }
        // Drops unsaved changes and reads every loaded object again from the store.
        public void Refresh() {
            System.ComponentModel.CancelEventArgs refreshing = new System.ComponentModel.CancelEventArgs();
            if (Refreshing != null) Refreshing(this, refreshing);
            if (refreshing.Cancel) return;
            session.RollbackTransaction();
            isModified = false;
            foreach (object obj in session.LoadedObjects) {
                session.Reload(obj);
                if (ObjectReloaded != null) ObjectReloaded(this, new ObjectManipulatingEventArgs(obj));
            }
            if (Reloaded != null) Reloaded(this, EventArgs.Empty);
        }
        public object ReloadObject(object obj) {
            session.Reload(obj);
            if (ObjectReloaded != null) ObjectReloaded(this, new ObjectManipulatingEventArgs(obj));
            return obj;
        }
        // Reads an object collection or a collection source's list again.
        public void ReloadCollection(object collection) {
            if (collection is XPBaseCollection) ((XPBaseCollection)collection).Reload();
            else if (collection is CollectionSourceBase) ((CollectionSourceBase)collection).Reload();
        }
        // A space over a nested unit of work: its CommitChanges passes the changes to this space.
        public IObjectSpace CreateNestedObjectSpace() {
            return new XPObjectSpace(new NestedUnitOfWork(session), selectDataSecurity);
        }

        private CriteriaOperator SecureCriteria(Type type, CriteriaOperator criteria) {
            IList<string> readable = selectDataSecurity != null ? selectDataSecurity.GetSelectObjectCriteria(type) : null;
            if (readable == null || readable.Count == 0) return criteria;
            return CriteriaOperator.And(criteria, CriteriaOperator.Or(readable.Select(c => CriteriaOperator.Parse(c))));
        }

        public void Dispose() {
            if (IsDisposed) return;
            IsDisposed = true;
            session.Dispose();
            if (Disposed != null) Disposed(this, EventArgs.Empty);
        }
    }
}
