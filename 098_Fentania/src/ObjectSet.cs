/*
 * Wraps one persisted XPObjectSet record, identified by global context, current user name, local
 * context and owner id. The first read of XPObjectSet looks up a matching record, creates one if
 * none exists, and caches it. Every selection, item and criteria operation then goes through that
 * cached record. LocalContext and OwnerId must therefore be set before the first such call,
 * because later changes are not used for another lookup. ObjectSet<T> only presets
 * ObjectsSelectableType to T.
 */
namespace Fentania {
    using System;
    using System.Collections;
    using System.Linq;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;

    public class ObjectSet<T> : ObjectSet
        where T : class {
        public ObjectSet(IObjectSpace objectSpace)
            : base(objectSpace) {
            ObjectsSelectableType = typeof (T);
        }
    }
    public class ObjectSet {
        /// <summary>
        /// Joins the values of FentaniaModule.ObjectSetGlobalContexts in key order, so keys "a"→"X"
        /// and "b"→"Y" give "XY". An empty collection gives an empty string.
        /// </summary>
        public static string GetGlobalContext() {
            string temp = string.Empty;
            return FentaniaModule.ObjectSetGlobalContexts
                .OrderBy(pair => pair.Key)
                .Aggregate(temp, (current, pair) => current + pair.Value);
        }
        /// <summary>
        /// Filled once by the XPObjectSet getter and never looked up again for this instance.
        /// </summary>
        XPObjectSet xpObjectSet;
        readonly IObjectSpace objectSpace;
        public ObjectSet(IObjectSpace objectSpace) {
            this.objectSpace = objectSpace;
        }
        public IList GetSelectionObjects() {
            return XPObjectSet.GetSelectionObjects();
        }
        public void SetSelectedObject(IList selectedObject) {
            XPObjectSet.SetSelectedObject(selectedObject);
        }
        public int GetObjectSetObjectCount() {
            return XPObjectSet.GetObjectSetObjectCount();
        }
        public CriteriaOperator GetCriteria(String propertyName) {
            return XPObjectSet.GetCriteria(propertyName);
        }
        /// <summary>
        /// Null LocalContext or OwnerId becomes an is-null test, so a null value matches only
        /// records whose column is null, not every record.
        /// </summary>
        CriteriaOperator GetXPObjectSetFindCriteria() {
            CriteriaOperator globalContextCriteria =
                CriteriaOperator.Parse("GlobalContext = ?", GlobalContext);
            CriteriaOperator currentUserNameCriteria =
                CriteriaOperator.Parse("CurrentUserName = ?", SecuritySystem.CurrentUserName);
            CriteriaOperator localContextCriteria = LocalContext != null
                ? CriteriaOperator.Parse("LocalContext = ?", LocalContext)
                : CriteriaOperator.Parse("[LocalContext] is null");
            CriteriaOperator ownerIdCriteria = OwnerId != null
                ? CriteriaOperator.Parse("OwnerId = ?", OwnerId)
                : CriteriaOperator.Parse("[OwnerId] is null");
            return new GroupOperator(GroupOperatorType.And,
                                     globalContextCriteria,
                                     currentUserNameCriteria,
                                     localContextCriteria,
                                     ownerIdCriteria);
        }
        public void ClearItems() {
            XPObjectSet.XPObjectSetItemsClear();
        }
        public void AddItems(params Object[] value) {
            XPObjectSet.XPObjectSetItemsAdd(value);
        }
        public void DeleteItems(params Object[] value) {
            XPObjectSet.XPObjectSetItemsDelete(value);
        }
        public XPObjectSet XPObjectSet {
            get {
                if (xpObjectSet != null) return xpObjectSet;
                // The true argument makes the search include objects already created in this
                // object space but not yet committed. Two ObjectSets with the same identity in one
                // object space therefore share one record.
                XPObjectSet newObjectSet = objectSpace.FindObject<XPObjectSet>(GetXPObjectSetFindCriteria(), true);
                if (newObjectSet == null) {
                    // The new record lives only in the object space until that object space
                    // commits.
                    newObjectSet = objectSpace.CreateObject<XPObjectSet>();
                    newObjectSet.GlobalContext = GlobalContext;
                    newObjectSet.CurrentUserName = SecuritySystem.CurrentUserName;
                    newObjectSet.LocalContext = LocalContext;
                    newObjectSet.OwnerId = OwnerId;
                    // The selectable type is written only for a new record; a found record keeps
                    // its stored type.
                    newObjectSet.ObjectsSelectableType = ObjectsSelectableType;
                }
                xpObjectSet = newObjectSet;
                return xpObjectSet;
            }
        }
        /// <summary>
        /// Recomputed on every read, so changes to the module's global contexts show up in later
        /// lookups.
        /// </summary>
        public string GlobalContext {
            get { return GetGlobalContext(); }
        }
        public string LocalContext {
            get; set;
        }
        public MultipleSelectionType SelectionType {
            get { return XPObjectSet.SelectionType; }
            set {
                // Reading XPObjectSet here may itself find or create the record.
                if (XPObjectSet.SelectionType == value) return;
                XPObjectSet.SelectionType = value;
            }
        }
        public CriteriaOperator Criteria {
            get { return XPObjectSet.Criteria; }
            set {
                // Only an identical reference is skipped; an equal but distinct criteria object is
                // still assigned.
                if (ReferenceEquals(XPObjectSet.Criteria, value))
                    return;
                XPObjectSet.Criteria = value;
            }
        }
        public KeyPropertyTypeName KeyPropertyTypeName {
            get { return XPObjectSet.KeyPropertyTypeName; }
        }
        public Type ObjectsSelectableType {
            get; set;
        }
        public string OwnerId { get; set; }
    }
}
