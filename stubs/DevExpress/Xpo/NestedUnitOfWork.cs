// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    // A unit of work over another session: it reads the parent's objects (with their unsaved changes)
    // and its commit copies the changes into the parent instead of the store.
    public class NestedUnitOfWork : UnitOfWork {
        public NestedUnitOfWork(Session parent) : base(parent.DataLayer) {
            Parent = parent;
        }

        public Session Parent { get; private set; }

        // This session's copy of a parent object.
        public T GetNestedObject<T>(T obj) {
            if (obj == null) return default(T);
            ISessionProvider provider = obj as ISessionProvider;
            if (provider != null && provider.Session == this) return obj;
            return (T)GetObjectByKey(GetClassInfo(obj), GetKeyValue(obj));
        }
        // The parent's object for an object of this session; the object itself when it is not of this session.
        public T GetParentObject<T>(T obj) {
            ISessionProvider provider = obj as ISessionProvider;
            if (obj == null || provider == null || provider.Session != this) return obj;
            return (T)Parent.GetObjectByKey(Parent.GetClassInfo(obj), GetKeyValue(obj));
        }

        protected override IEnumerable<DataRecord> SelectRecords(System.Func<string, bool> ofClass) {
            foreach (object theObject in Parent.Select(Dictionary.GetClassInfo(typeof(object)), null, PersistentCriteriaEvaluationBehavior.InTransaction)) {
                yield return Parent.BuildRecord(theObject, Parent.GetClassInfo(theObject).PersistentProperties);
            }
        }
        protected override DataRecord FindRecord(XPClassInfo classInfo, string keyText) {
            object theObject = Parent.GetObjectByKey(classInfo, keyText == null ? null : Data.Utils.InvariantValueText.FromText(keyText, classInfo.KeyProperty.MemberType));
            return theObject == null ? null : Parent.BuildRecord(theObject, Parent.GetClassInfo(theObject).PersistentProperties);
        }
        protected override void WriteChanges(IList<object> saved, IList<object> deleted) {
            foreach (object theObject in saved) {
                DataRecord record = BuildRecord(theObject, GetClassInfo(theObject).PersistentProperties);
                Parent.ApplyNestedRecord(record);
            }
            foreach (object theObject in deleted) Parent.Delete(GetParentObject(theObject));
        }
    }
}
