// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Utils;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

    public delegate void SessionManipulationEventHandler(object sender, SessionManipulationEventArgs e);

    public class SessionManipulationEventArgs : EventArgs {
        public SessionManipulationEventArgs(Session session) {
            Session = session;
        }
        public Session Session { get; private set; }
    }

    // Loads objects from the data layer's store on demand (one object per stored record, kept by key),
    // tracks new, changed and deleted objects, and writes them back on commit. Queries read the stored
    // records; InTransaction queries also see this session's new objects and leave out its deleted ones.
    // A plain Session writes at once on Save/Delete unless BeginTransaction was called; a UnitOfWork
    // writes on CommitChanges.
    public class Session : IDisposable {
        readonly IDataLayer dataLayer;
        readonly Dictionary<string, object> loaded = new Dictionary<string, object>();
        readonly ObjectList newObjects = new ObjectList();
        readonly ObjectList objectsToSave = new ObjectList();
        readonly ObjectList objectsToDelete = new ObjectList();
        readonly Dictionary<object, DataRecord> originals = new Dictionary<object, DataRecord>(ReferenceComparer.Instance);
        int loadingCount;
        bool explicitTransaction;
        bool committing;

        public Session() : this(XpoDefault.DataLayer) { }
        public Session(IDataLayer layer) {
            dataLayer = layer ?? XpoDefault.DataLayer;
        }

        public event SessionManipulationEventHandler BeforeCommitTransaction;
        public event SessionManipulationEventHandler AfterCommitTransaction;
        public event SessionManipulationEventHandler AfterRollbackTransaction;
        public event ObjectChangeEventHandler ObjectChanged;

        public IDataLayer DataLayer {
            get { return dataLayer; }
        }
        public XPDictionary Dictionary {
            get { return dataLayer.Dictionary; }
        }
        public bool IsObjectsLoading {
            get { return loadingCount > 0; }
        }
        public bool IsObjectsSaving {
            get { return committing; }
        }
        public virtual bool InTransaction {
            get { return explicitTransaction; }
        }
        public bool IsDisposed { get; private set; }

        public XPClassInfo GetClassInfo(Type classType) {
            return Dictionary.GetClassInfo(classType);
        }
        public XPClassInfo GetClassInfo(object theObject) {
            return Dictionary.GetClassInfo(theObject.GetType());
        }
        public XPClassInfo GetClassInfo<T>() {
            return GetClassInfo(typeof(T));
        }

        public object GetKeyValue(object theObject) {
            if (theObject == null) return null;
            XPMemberInfo key = GetClassInfo(theObject).KeyProperty;
            return key == null ? null : key.GetValue(theObject);
        }

        #region Object types
        public XPObjectType GetObjectType(object theObject) {
            return theObject == null ? null : GetObjectType(GetClassInfo(theObject));
        }
        // The stored type record of a class, written to the store at once when it is missing.
        public XPObjectType GetObjectType(XPClassInfo classInfo) {
            CriteriaOperator criteria = CriteriaOperator.Parse("TypeName = ? And AssemblyName = ?", classInfo.FullName, classInfo.AssemblyName);
            XPObjectType result = (XPObjectType)FindObject(PersistentCriteriaEvaluationBehavior.InTransaction, typeof(XPObjectType), criteria);
            if (result != null) return result;
            Session session = new Session(DataLayer);
            XPObjectType created = new XPObjectType(session, classInfo.AssemblyName, classInfo.FullName);
            session.Save(created);
            return GetObjectByKey<XPObjectType>(created.Oid);
        }
        public XPObjectType GetObjectType(int id) {
            return GetObjectByKey<XPObjectType>(id);
        }
        #endregion

        #region Reading
        public T GetObjectByKey<T>(object id) {
            return (T)GetObjectByKey(typeof(T), id);
        }
        public object GetObjectByKey(Type classType, object id) {
            return GetObjectByKey(GetClassInfo(classType), id);
        }
        public object GetObjectByKey(XPClassInfo classInfo, object id, bool alwaysGetFromDb) {
            object result = GetObjectByKey(classInfo, id);
            if (alwaysGetFromDb && result != null && !IsNewObject(result)) Reload(result);
            return result;
        }
        public virtual object GetObjectByKey(XPClassInfo classInfo, object id) {
            if (id == null || classInfo.KeyProperty == null) return null;
            string keyText = InvariantValueText.ToText(id);
            object found;
            if (loaded.TryGetValue(IdentityKey(classInfo, keyText), out found) && classInfo.ClassType.IsInstanceOfType(found)) {
                if (FindRecord(GetClassInfo(found), keyText) != null) return found;
                loaded.Remove(IdentityKey(classInfo, keyText));
            }
            found = newObjects.FirstOrDefault(o => classInfo.ClassType.IsInstanceOfType(o) && KeyText(o) == keyText);
            if (found != null) return found;
            DataRecord record = FindRecord(classInfo, keyText);
            return record == null ? null : Materialize(record);
        }

        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria) {
            return GetObjects(classInfo, criteria, PersistentCriteriaEvaluationBehavior.BeforeTransaction);
        }
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, PersistentCriteriaEvaluationBehavior behavior) {
            return Select(classInfo, criteria, behavior);
        }
        public object FindObject(Type classType, CriteriaOperator criteria) {
            return FindObject(PersistentCriteriaEvaluationBehavior.BeforeTransaction, classType, criteria);
        }
        public object FindObject(PersistentCriteriaEvaluationBehavior behavior, Type classType, CriteriaOperator criteria) {
            return Select(GetClassInfo(classType), criteria, behavior).FirstOrDefault();
        }
        public T FindObject<T>(CriteriaOperator criteria) {
            return (T)FindObject(typeof(T), criteria);
        }
        public T FindObject<T>(PersistentCriteriaEvaluationBehavior behavior, CriteriaOperator criteria) {
            return (T)FindObject(behavior, typeof(T), criteria);
        }

        // Evaluates an expression such as "Count()" or "Sum([Amount])" over the stored objects that match criteria.
        public object Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator criteria) {
            return Evaluate(GetClassInfo(objectType), expression, criteria);
        }
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria) {
            return Evaluate(typeof(T), expression, criteria);
        }
        public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria) {
            List<object> objects = Select(classInfo, criteria, PersistentCriteriaEvaluationBehavior.BeforeTransaction);
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(classInfo.ClassType), expression).EvaluateOnObjects(objects);
        }

        public object EvaluateInTransaction(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria) {
            List<object> objects = Select(classInfo, criteria, PersistentCriteriaEvaluationBehavior.InTransaction);
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(classInfo.ClassType), expression).EvaluateOnObjects(objects);
        }
        // Rows of selected values; no caller runs these yet, so they give no rows.
        public List<object[]> SelectData(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, CriteriaOperatorCollection groupProperties,
            CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting) {
            return null;
        }
        public List<object[]> SelectDataInTransaction(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, CriteriaOperatorCollection groupProperties,
            CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting) {
            return null;
        }
        public object SelectDataAsync(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, CriteriaOperatorCollection groupProperties,
            CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting, AsyncSelectDataCallback callback) {
            return null;
        }

        internal List<object> Select(XPClassInfo classInfo, CriteriaOperator criteria, PersistentCriteriaEvaluationBehavior behavior) {
            return Select(classInfo, criteria, behavior, false);
        }
        // Lazily (with no criteria): a record whose object is not loaded yet stays in the list as the
        // record, for Materialize when it is read (XPBaseCollection reads a long list as it is shown).
        internal List<object> Select(XPClassInfo classInfo, CriteriaOperator criteria, PersistentCriteriaEvaluationBehavior behavior, bool lazily) {
            bool inTransaction = behavior == PersistentCriteriaEvaluationBehavior.InTransaction;
            lazily = lazily && ReferenceEquals(criteria, null);
            List<object> result = new List<object>();
            foreach (DataRecord record in SelectRecords(name => IsOfClass(name, classInfo.ClassType))) {
                Type type = Dictionary.FindType(record.ClassName);
                if (type == null || !classInfo.ClassType.IsAssignableFrom(type)) continue;
                object theObject = lazily && !loaded.ContainsKey(IdentityKey(Dictionary.GetClassInfo(type), record.Key)) ? record : Materialize(record);
                if (!(inTransaction && IsObjectMarkedDeleted(theObject))) result.Add(theObject);
            }
            if (inTransaction) result.AddRange(newObjects.Where(o => classInfo.ClassType.IsInstanceOfType(o) && !result.Contains(o)));
            if (ReferenceEquals(criteria, null)) return result;
            ExpressionEvaluator evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(classInfo.ClassType), criteria);
            return result.Where(evaluator.Fit).ToList();
        }

        // The records of the classes ofClass accepts that this session reads; a nested unit of work reads its parent's objects instead.
        protected virtual IEnumerable<DataRecord> SelectRecords(Func<string, bool> ofClass) {
            return dataLayer.DataStore.GetRecords(ofClass);
        }
        protected virtual DataRecord FindRecord(XPClassInfo classInfo, string keyText) {
            return dataLayer.DataStore.FindRecords(keyText).FirstOrDefault(r => IsOfClass(r.ClassName, classInfo.ClassType));
        }
        // A stored class name names a class of classType or derived from it.
        bool IsOfClass(string className, Type classType) {
            Type type = Dictionary.FindType(className);
            return type != null && classType.IsAssignableFrom(type);
        }

        // The object of this session for a record, created (without AfterConstruction) when not yet loaded.
        internal object Materialize(DataRecord record) {
            XPClassInfo classInfo = Dictionary.GetClassInfo(Dictionary.FindType(record.ClassName));
            string identity = IdentityKey(classInfo, record.Key);
            object theObject;
            DataRecord original;
            if (loaded.TryGetValue(identity, out theObject)) {
                // A query reads the record again: an object this session has not changed takes what another session stored since.
                if (!objectsToSave.Contains(theObject) && !objectsToDelete.Contains(theObject) && originals.TryGetValue(theObject, out original) && !SameValues(original, record)) Refresh(theObject, classInfo, record);
                return theObject;
            }
            loadingCount++;
            try {
                theObject = classInfo.CreateNewObject(this);
                loaded[identity] = theObject;
                if (theObject is XPBaseObject) ((XPBaseObject)theObject).RaiseLoading();
                ApplyRecord(theObject, classInfo, record);
                originals[theObject] = record;
            }
            finally {
                loadingCount--;
            }
            XPBaseObject baseObject = theObject as XPBaseObject;
            if (baseObject != null) baseObject.RaiseLoaded();
            return theObject;
        }
        void ApplyRecord(object theObject, XPClassInfo classInfo, DataRecord record) {
            foreach (XPMemberInfo member in classInfo.PersistentProperties) {
                if (member.IsReadOnly) continue;
                object value = member == classInfo.KeyProperty
                    ? InvariantValueText.FromText(record.Key, member.MemberType)
                    : ReadMember(record.Values, member.Name, member);
                member.SetValue(theObject, value);
            }
        }
        object ReadMember(Dictionary<string, string> values, string name, XPMemberInfo member) {
            if (member.IsStruct) {
                object box = Activator.CreateInstance(member.MemberType);
                foreach (XPMemberInfo sub in member.SubMembers) {
                    if (!sub.IsReadOnly) sub.SetValue(box, ReadMember(values, name + "." + sub.Name, sub));
                }
                return box;
            }
            string text;
            values.TryGetValue(name, out text);
            XPClassInfo reference = member.ReferenceType;
            if (reference != null) {
                if (text == null || reference.KeyProperty == null) return null;
                // A domain component reference may hold an entity of a derived component.
                DataRecord stored = member.MemberType.IsInterface ? FindRecord(GetClassInfo(member.MemberType), text) : null;
                Type storedType = stored == null ? null : Dictionary.FindType(stored.ClassName);
                if (storedType != null) reference = GetClassInfo(storedType);
                return GetObjectByKey(reference, InvariantValueText.FromText(text, reference.KeyProperty.MemberType));
            }
            if (member.Converter != null) {
                return member.Converter.ConvertFromStorageType(text == null ? null : InvariantValueText.FromText(text, member.Converter.StorageType));
            }
            return InvariantValueText.FromText(text, member.MemberType);
        }

        // The record an object is written as: its class, key and the given members' values as text.
        internal DataRecord BuildRecord(object theObject, IEnumerable<XPMemberInfo> members) {
            DataRecord record = new DataRecord(ClassName(theObject.GetType()), KeyText(theObject));
            XPMemberInfo key = GetClassInfo(theObject).KeyProperty;
            foreach (XPMemberInfo member in members) {
                if (member.IsPersistent && member != key) WriteMember(record.Values, member.Name, member, member.GetValue(theObject));
            }
            return record;
        }
        void WriteMember(Dictionary<string, string> values, string name, XPMemberInfo member, object value) {
            if (member.IsStruct) {
                foreach (XPMemberInfo sub in member.SubMembers) WriteMember(values, name + "." + sub.Name, sub, value == null ? null : sub.GetValue(value));
                return;
            }
            if (member.ReferenceType != null) value = value == null ? null : GetKeyValue(value);
            else if (member.Converter != null) value = member.Converter.ConvertToStorageType(value);
            values[name] = InvariantValueText.ToText(value);
        }

        internal static string ClassName(Type type) {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }
        internal string KeyText(object theObject) {
            return InvariantValueText.ToText(GetKeyValue(theObject));
        }
        static string IdentityKey(XPClassInfo classInfo, string keyText) {
            return classInfo.KeyProperty.Owner.FullName + "|" + keyText;
        }
        #endregion

        #region State
        public bool IsNewObject(object theObject) {
            return newObjects.Contains(theObject);
        }
        public bool IsObjectToSave(object theObject) {
            return objectsToSave.Contains(theObject);
        }
        public ICollection GetObjectsToSave() {
            return new Helpers.ObjectSet(objectsToSave);
        }
        internal IList<object> ObjectsToSave {
            get { return objectsToSave.ToList(); }
        }
        internal IList<object> ObjectsToDelete {
            get { return objectsToDelete.ToList(); }
        }
        public bool IsObjectMarkedDeleted(object theObject) {
            XPBaseObject baseObject = theObject as XPBaseObject;
            return baseObject != null ? baseObject.IsDeleted : objectsToDelete.Contains(theObject);
        }
        internal void RegisterNewObject(object theObject) {
            newObjects.Add(theObject);
            objectsToSave.Add(theObject);
            Record(theObject, () => DeleteCore(theObject));
        }
        internal void OnObjectChanged(object theObject, string propertyName, object oldValue, object newValue) {
            if (!IsObjectMarkedDeleted(theObject)) objectsToSave.Add(theObject);
            RecordValue(theObject, propertyName, oldValue, newValue);
            if (ObjectChanged != null) ObjectChanged(this, new ObjectChangeEventArgs(theObject, propertyName, oldValue, newValue));
        }
        // A stored member's value set while a window's log is acting (a change reported with no values tells nothing to set back); a
        // window's editor tells it too (View.WriteInWindowOf), since a plain property reports none (a member that reports it is then
        // recorded twice: set back twice to the same value).
        internal void RecordValue(object theObject, string propertyName, object oldValue, object newValue) {
            XPMemberInfo member = ActingLog != null && !undoing ? GetClassInfo(theObject).FindMember(propertyName) : null;
            if (member != null && member.IsPersistent && !member.IsReadOnly && (oldValue != null || newValue != null)) Record(theObject, () => member.SetValue(theObject, oldValue));
        }
        #endregion

        #region Writing
        public void Save(object theObject) {
            if (theObject == null || IsObjectMarkedDeleted(theObject)) return;
            objectsToSave.Add(theObject);
            if (!InTransaction) CommitChangesCore();
        }
        public void Save(ICollection objects) {
            foreach (object theObject in objects.Cast<object>().ToList()) objectsToSave.Add(theObject);
            if (!InTransaction) CommitChangesCore();
        }
        // Deletes an object, or each object of a collection, with its aggregated parts and many-to-many links.
        // OnDeleting/OnDeleted run at once; the stored records go on commit.
        public void Delete(object theObject) {
            if (theObject == null) return;
            if (!(theObject is IXPSimpleObject) && theObject is IEnumerable) {
                foreach (object item in ((IEnumerable)theObject).Cast<object>().ToList()) DeleteCore(item);
            }
            else {
                DeleteCore(theObject);
            }
            if (!InTransaction) CommitChangesCore();
        }
        public void Delete(ICollection objects) {
            Delete((object)objects);
        }
        // Counts the deletions of every session, so lists know when to look for deleted objects: counted once the object is
        // marked deleted, since its deleting logic may read lists (e.g. its tree parent's) before.
        internal static int Deletions;
        void DeleteCore(object theObject) {
            if (theObject == null || IsObjectMarkedDeleted(theObject)) return;
            XPBaseObject baseObject = theObject as XPBaseObject;
            if (baseObject != null) {
                baseObject.RaiseDeleting();
                baseObject.IsDeleted = true;
            }
            bool toSave = objectsToSave.Remove(theObject);
            bool stored = !newObjects.Remove(theObject);
            if (stored) objectsToDelete.Add(theObject);
            Record(theObject, () => {
                if (baseObject != null) baseObject.IsDeleted = false;
                objectsToDelete.Remove(theObject);
                if (!stored) newObjects.Add(theObject);
                if (toSave) objectsToSave.Add(theObject);
            });
            System.Threading.Interlocked.Increment(ref Deletions);
            // Its [Aggregated] parts go with it (a collection's objects, a reference's object), and so do its many-to-many links;
            // a new object's one-to-many lists let their objects go at once (a stored object's at the commit of its delete).
            foreach (XPMemberInfo member in GetClassInfo(theObject).Members) {
                bool aggregated = member.HasAttribute(typeof(DevExpress.ExpressApp.DC.AggregatedAttribute)) || member.HasAttribute(typeof(AggregatedAttribute));
                XPBaseCollection collection = IsOwnedList(theObject, member) ? member.GetValue(theObject) as XPBaseCollection : null;
                if (aggregated && collection != null) foreach (object part in collection.Cast<object>().ToList()) DeleteCore(part);
                else if (collection != null && (collection.IsManyToMany || !stored && collection.Owner != null)) ((IList)collection).Clear();
                else if (aggregated && member.ReferenceType != null) DeleteCore(member.GetValue(theObject));
            }
            // So do the links that other objects' many-to-many lists (a one-way list too) made to it in this session.
            foreach (Helpers.IntermediateObject link in newObjects.OfType<Helpers.IntermediateObject>().Where(l => l.Holds(theObject)).ToList()) DeleteCore(link);
            // And the stored links that other objects' one-way lists hold to a stored object (it has no list of its own to clear).
            if (stored) foreach (string relation in DevExpress.ExpressApp.DC.ClassGeneration.DomainLogicInvoker.OneWayRelations(theObject.GetType()))
                foreach (Helpers.IntermediateObject link in Helpers.IntermediateObject.Find(this, relation, theObject, false)) DeleteCore(link);
            if (baseObject != null) baseObject.RaiseDeleted();
        }
        // An association list, or a stored list of a domain component's class (the back reference or link lists it makes,
        // not one its domain logic computes).
        bool IsOwnedList(object theObject, XPMemberInfo member) {
            Type entityInterface = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(theObject.GetType()).Type;
            return member.IsAssociationListType() || member.IsCollection && entityInterface.IsInterface
                && !DevExpress.ExpressApp.DC.ClassGeneration.DomainLogicInvoker.HasLogic(entityInterface, "Get_" + member.Name);
        }

        public void BeginTransaction() {
            explicitTransaction = true;
        }
        public void CommitTransaction() {
            CommitChangesCore();
        }
        public virtual void RollbackTransaction() {
            DropChanges();
        }

        // The log of the window that is acting now (set around its editors' writing and its actions), which records the changes
        // made in this session for the window's Cancel; none (the master's window, or no window) records nothing.
        internal ChangeLog ActingLog;
        bool undoing;
        void Record(object theObject, Action undo) {
            if (undoing) return;
            ChangeLog.Change change = new ChangeLog.Change { Object = theObject, Undo = undo };
            for (ChangeLog log = ActingLog; log != null && log.Session == this; log = log.Parent) log.Changes.Add(change);
        }
        // Undoes the changes in reverse (those another log undid already are left): the objects made are deleted, the values set back
        // (the lists that hold them follow), the deletions taken back; an object they set back to its stored values is not saved. An
        // object that a new object undone referred to raises OnLoading and OnLoaded (its values kept), so what it built on its lists is made anew.
        internal void Undo(IList<ChangeLog.Change> changes) {
            List<ChangeLog.Change> undone = changes.Reverse().Where(c => !c.Done).ToList();
            List<XPBaseObject> owners = undone.Select(c => c.Object).Where(newObjects.Contains).Distinct().SelectMany(o => GetClassInfo(o).PersistentProperties
                .Where(m => m.ReferenceType != null).Select(m => m.GetValue(o))).OfType<XPBaseObject>().Distinct().ToList();
            undoing = true;
            try {
                foreach (ChangeLog.Change change in undone) {
                    change.Done = true;
                    change.Undo();
                }
            }
            finally {
                undoing = false;
            }
            DataRecord original;
            foreach (object theObject in undone.Select(c => c.Object).Where(o => objectsToSave.Contains(o) && !newObjects.Contains(o) && originals.TryGetValue(o, out original) && SameValues(original, BuildRecord(o, GetClassInfo(o).PersistentProperties))).ToList()) objectsToSave.Remove(theObject);
            // The lists read since drop the objects deleted since; those deleted no more come back.
            foreach (XPBaseObject baseObject in loaded.Values.Concat(newObjects).OfType<XPBaseObject>().ToList()) baseObject.ReloadCollections(new object[0]);
            foreach (XPBaseObject owner in owners) {
                owner.RaiseLoading();
                owner.RaiseLoaded();
            }
        }

        // Restores an object's stored values, dropping its unsaved changes.
        public void Reload(object theObject) {
            XPClassInfo classInfo = GetClassInfo(theObject);
            DataRecord record = classInfo.KeyProperty == null ? null : FindRecord(classInfo, KeyText(theObject));
            if (record == null) return;
            Refresh(theObject, classInfo, record);
            objectsToSave.Remove(theObject);
            objectsToDelete.Remove(theObject);
            XPBaseObject baseObject = theObject as XPBaseObject;
            if (baseObject != null) baseObject.IsDeleted = false;
        }
        void Refresh(object theObject, XPClassInfo classInfo, DataRecord record) {
            loadingCount++;
            try {
                if (theObject is XPBaseObject) ((XPBaseObject)theObject).RaiseLoading();
                ApplyRecord(theObject, classInfo, record);
                originals[theObject] = record;
            }
            finally {
                loadingCount--;
            }
            if (theObject is XPBaseObject) ((XPBaseObject)theObject).RaiseLoaded();
        }
        // Two records hold the same values (a value not written is null).
        static bool SameValues(DataRecord first, DataRecord second) {
            string value;
            return ReferenceEquals(first, second) || first.Values.Keys.Union(second.Values.Keys).All(name => (first.Values.TryGetValue(name, out value) ? value : null) == (second.Values.TryGetValue(name, out value) ? value : null));
        }
        // Takes the values a nested unit of work committed: updates this session's object or adds a new one.
        internal void ApplyNestedRecord(DataRecord record) {
            XPClassInfo classInfo = Dictionary.GetClassInfo(Dictionary.FindType(record.ClassName));
            object theObject = GetObjectByKey(classInfo, InvariantValueText.FromText(record.Key, classInfo.KeyProperty.MemberType));
            loadingCount++;
            try {
                if (theObject == null) {
                    theObject = classInfo.CreateNewObject(this);
                    newObjects.Add(theObject);
                }
                ApplyRecord(theObject, classInfo, record);
            }
            finally {
                loadingCount--;
            }
            objectsToSave.Add(theObject);
            if (ObjectChanged != null) ObjectChanged(this, new ObjectChangeEventArgs(theObject, null, null, null));
            if (!InTransaction) CommitChangesCore();
        }
        // Deleted objects leave the store when their deletion is committed, so no deleted records stay
        // behind; this writes the deletions still pending in this session.
        public void PurgeDeletedObjects() {
            if (objectsToDelete.Any()) CommitChangesCore();
        }
        internal IEnumerable<object> LoadedObjects {
            get { return loaded.Values.ToList(); }
        }
        // Removes every record of the store and forgets the loaded objects.
        public void ClearDatabase() {
            ModificationStatement[] deletes = dataLayer.DataStore.GetRecords().Select(r => (ModificationStatement)new DeleteStatement(r.ClassName, new[] { r.Key })).ToArray();
            if (deletes.Length > 0) dataLayer.ModifyData(deletes);
            DropIdentityMap();
        }
        // Forgets every loaded object, so the next reads see the store as it is now.
        public void DropIdentityMap() {
            loaded.Clear();
        }

        protected void CommitChangesCore() {
            if (committing) return;
            committing = true;
            List<object> saved;
            try {
                if (BeforeCommitTransaction != null) BeforeCommitTransaction(this, new SessionManipulationEventArgs(this));
                // A deleted object leaves its one-to-many lists: their objects' references to it are cleared and saved with the delete.
                foreach (object theObject in objectsToDelete.ToList()) {
                    foreach (XPBaseCollection collection in GetClassInfo(theObject).Members.Where(m => IsOwnedList(theObject, m)).Select(m => m.GetValue(theObject) as XPBaseCollection)) {
                        if (collection != null && collection.Owner != null && !collection.IsManyToMany) ((IList)collection).Clear();
                    }
                }
                HashSet<object> savingDone = new HashSet<object>(ReferenceComparer.Instance);
                List<object> pending;
                while ((pending = objectsToSave.Where(o => !savingDone.Contains(o)).ToList()).Count > 0) {
                    foreach (object theObject in pending) {
                        savingDone.Add(theObject);
                        XPBaseObject baseObject = theObject as XPBaseObject;
                        if (baseObject != null) baseObject.RaiseSaving();
                    }
                }
                saved = objectsToSave.Where(o => GetClassInfo(o).IsPersistent && GetClassInfo(o).KeyProperty != null).ToList();
                AssignKeys(saved.Where(IsNewObject).ToList());
                List<object> deleted = objectsToDelete.ToList();
                WriteChanges(saved, deleted);
                foreach (object theObject in saved) {
                    if (newObjects.Remove(theObject)) loaded[IdentityKey(GetClassInfo(theObject), KeyText(theObject))] = theObject;
                }
                foreach (object theObject in deleted) loaded.Remove(IdentityKey(GetClassInfo(theObject), KeyText(theObject)));
                objectsToSave.Clear();
                objectsToDelete.Clear();
                explicitTransaction = false;
            }
            finally {
                committing = false;
            }
            foreach (XPBaseObject baseObject in saved.OfType<XPBaseObject>()) baseObject.RaiseSaved();
            if (AfterCommitTransaction != null) AfterCommitTransaction(this, new SessionManipulationEventArgs(this));
        }

        // Writes saved and deleted objects to the store; a nested unit of work writes to its parent.
        protected virtual void WriteChanges(IList<object> saved, IList<object> deleted) {
            List<ModificationStatement> statements = new List<ModificationStatement>();
            foreach (object theObject in saved) statements.Add(StatementToWrite(theObject));
            foreach (object theObject in deleted) statements.Add(new DeleteStatement(ClassName(theObject.GetType()), new[] { KeyText(theObject) }));
            if (statements.Count > 0) dataLayer.ModifyData(statements.ToArray());
        }
        // The persistent members whose values differ from those read (a struct's by its own name; every one of an object not read).
        internal IEnumerable<string> ChangedMembers(object theObject) {
            DataRecord record = BuildRecord(theObject, GetClassInfo(theObject).PersistentProperties), original;
            string value;
            return record.Values.Keys.Where(name => !originals.TryGetValue(theObject, out original) || !original.Values.TryGetValue(name, out value) || value != record.Values[name]).Select(name => name.Split('.')[0]).Distinct();
        }
        // A loaded object writes the members this session changed; the others keep what the store
        // holds as it writes (an update), so changes another session made to them meanwhile stay.
        ModificationStatement StatementToWrite(object theObject) {
            DataRecord record = BuildRecord(theObject, GetClassInfo(theObject).PersistentProperties);
            DataRecord original;
            bool loadedBefore = originals.TryGetValue(theObject, out original);
            originals[theObject] = record;
            return loadedBefore ? (ModificationStatement)new UpdateStatement(record, original) : new InsertStatement(record);
        }

        void AssignKeys(IList<object> objects) {
            Dictionary<Type, long> lastNumbers = new Dictionary<Type, long>();
            foreach (object theObject in objects) {
                XPMemberInfo key = GetClassInfo(theObject).KeyProperty;
                if (!key.IsAutoGenerate) continue;
                object value = key.GetValue(theObject);
                if (key.MemberType == typeof(Guid)) {
                    if ((Guid)value == Guid.Empty) key.SetValue(theObject, XpoDefault.NewGuid());
                    continue;
                }
                if (Convert.ToInt64(value) != 0) continue;
                Type keySpace = key.Owner.ClassType;
                long last;
                if (!lastNumbers.TryGetValue(keySpace, out last)) last = LastNumber(keySpace);
                lastNumbers[keySpace] = ++last;
                key.SetValue(theObject, Convert.ChangeType(last, key.MemberType));
            }
        }
        long LastNumber(Type keySpace) {
            long last = 0, number;
            foreach (DataRecord record in dataLayer.DataStore.GetRecords(name => IsOfClass(name, keySpace))) {
                if (long.TryParse(record.Key, out number)) last = Math.Max(last, number);
            }
            return last;
        }

        protected void DropChanges() {
            foreach (XPBaseObject baseObject in newObjects.OfType<XPBaseObject>()) baseObject.RaiseInvalidate(false);
            List<object> dropped = newObjects.ToList();
            List<object> owners = dropped.SelectMany(o => GetClassInfo(o).PersistentProperties.Where(m => m.ReferenceType != null).Select(m => m.GetValue(o))).ToList();
            List<object> changed = objectsToSave.Concat(objectsToDelete).Where(o => !newObjects.Contains(o)).ToList();
            newObjects.Clear();
            foreach (object theObject in changed) Reload(theObject);
            objectsToSave.Clear();
            objectsToDelete.Clear();
            explicitTransaction = false;
            // An object whose collection held a dropped object (one it refers to) is read again too (what it built on that collection is dropped).
            foreach (XPBaseObject baseObject in loaded.Values.OfType<XPBaseObject>().ToList()) if (baseObject.ReloadCollections(dropped) || owners.Contains(baseObject)) Reload(baseObject);
            if (AfterRollbackTransaction != null) AfterRollbackTransaction(this, new SessionManipulationEventArgs(this));
        }
        #endregion

        public void Dispose() {
            if (IsDisposed) return;
            IsDisposed = true;
            foreach (XPBaseObject baseObject in loaded.Values.Concat(newObjects).OfType<XPBaseObject>()) baseObject.RaiseInvalidate(true);
        }

        // Objects by reference, in the order they were added.
        // Objects in the order added; adding, finding and removing one take constant time.
        sealed class ObjectList : IEnumerable<object> {
            readonly LinkedList<object> items = new LinkedList<object>();
            readonly Dictionary<object, LinkedListNode<object>> set = new Dictionary<object, LinkedListNode<object>>(ReferenceComparer.Instance);
            public void Add(object item) {
                if (item != null && !set.ContainsKey(item)) set.Add(item, items.AddLast(item));
            }
            public bool Remove(object item) {
                LinkedListNode<object> node;
                if (item == null || !set.TryGetValue(item, out node)) return false;
                set.Remove(item);
                items.Remove(node);
                return true;
            }
            public bool Contains(object item) {
                return item != null && set.ContainsKey(item);
            }
            public void Clear() {
                items.Clear();
                set.Clear();
            }
            public IEnumerator<object> GetEnumerator() {
                return items.ToList().GetEnumerator();
            }
            IEnumerator IEnumerable.GetEnumerator() {
                return GetEnumerator();
            }
        }
        sealed class ReferenceComparer : IEqualityComparer<object> {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            bool IEqualityComparer<object>.Equals(object x, object y) {
                return ReferenceEquals(x, y);
            }
            public int GetHashCode(object obj) {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
