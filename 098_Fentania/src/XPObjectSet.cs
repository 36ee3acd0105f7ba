/*
 * Persists a user's selection of objects of ObjectsSelectableType, scoped by context, user and
 * owner strings. SelectionType decides how the selection is kept. Criteria stores a criteria
 * operator, while Multiple stores one XPObjectSetItem row per chosen object, keyed in a typed
 * column picked from the selected type's key member type. Rows are inserted and deleted by
 * building modification statements and sending them straight to Session.DataLayer, so they do not
 * pass through the session's own object saving. SetSelectedObject keeps an in-memory list, and for
 * a defined owner it rewrites the rows once, after the session's next commit. GetCriteria and
 * GetCriteriaForSelection then turn the stored selection into filters for other queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Generators;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;


using Fentania.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;
namespace Fentania {
    /// <summary>
    /// Deletion removes rows physically rather than marking them as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    public class XPObjectSet : BaseObject {
        /// <summary>
        /// In-memory selection, set by SetSelectedObject or filled lazily by GetSelectionObjects.
        /// While it is non-null, GetObjectSetObjectCount returns its Count and does not query
        /// stored items.
        /// </summary>
        [NonPersistent]
        IList selectedObjects;
        [Indexed]
        public string GlobalContext {
            get { return GetPropertyValue<string>("GlobalContext"); }
            set { SetPropertyValue<string>("GlobalContext", value); }
        }
        [Indexed]
        public string CurrentUserName {
            get { return GetPropertyValue<string>("CurrentUserName"); }
            set { SetPropertyValue<string>("CurrentUserName", value); }
        }
        [Indexed]
        public string LocalContext {
            get { return GetPropertyValue<string>("LocalContext"); }
            set { SetPropertyValue<string>("LocalContext", value); }
        }
        [Indexed]
        public string OwnerId {
            get { return GetPropertyValue<string>("OwnerId"); }
            set { SetPropertyValue<string>("OwnerId", value); }
        }
        public MultipleSelectionType SelectionType {
            get { return GetPropertyValue<MultipleSelectionType>("SelectionType"); }
            set { SetPropertyValue<MultipleSelectionType>("SelectionType", value); }
        }
        [ValueConverter(typeof(CriteriaOperatorToStringConverter))]
        public CriteriaOperator Criteria {
            get { return GetPropertyValue<CriteriaOperator>("Criteria"); }
            set { SetPropertyValue<CriteriaOperator>("Criteria", value); }
        }
        [ValueConverter(typeof(TypeToStringConverter))]
        public Type ObjectsSelectableType {
            get { return GetPropertyValue<Type>("ObjectsSelectableType"); }
            set { SetPropertyValue<Type>("ObjectsSelectableType", value); }
        }
        /// <summary>
        /// Returns null when ObjectsSelectableType has no XAF type info.
        /// </summary>
        [NonPersistent]
        public IMemberInfo SelectedObjectKeyMemberInfo {
            get {
                if(XafTypesInfo.Instance.FindTypeInfo(ObjectsSelectableType) != null) {
                    return XafTypesInfo.Instance.FindTypeInfo(ObjectsSelectableType).KeyMember;
                }
                return null;
            }
        }
        [NonPersistent]
        public KeyPropertyTypeName KeyPropertyTypeName {
            get {
                Type memberUnderlyingType = SelectedObjectKeyMemberInfo.MemberType;
                if(typeof(Guid) == memberUnderlyingType) return KeyPropertyTypeName.Guid;
                if(typeof(int) == memberUnderlyingType) return KeyPropertyTypeName.Int;
                if(typeof(string) == memberUnderlyingType) return KeyPropertyTypeName.String;
                return KeyPropertyTypeName.Other;
            }
        }
        public XPObjectSet(Session session)
            : base(session) {
        }
        /// <summary>
        /// Accepts a single list, a single object, or several objects. Add(list) inserts each list
        /// element, Add(a) inserts one row, and Add(a, b) inserts two.
        /// </summary>
        public void XPObjectSetItemsAdd(params object[] value) {
            if(value == null) return;
            IList objectsToAdd;
            if(value.Length == 1) {
                if(value[0] is IList) {
                    objectsToAdd = (IList)value[0];
                }
                else {
                    objectsToAdd = new[] { value[0] };
                }
            }
            else {
                objectsToAdd = value;
            }
            // The set is re-fetched by its own key so that the template item below references the
            // session's instance.
            XPObjectSet fetchedXpObjectSet = (XPObjectSet)this.Session.GetObjectByKey(typeof(XPObjectSet), this.Session.GetKeyValue(this));
            // One template item is created and at once deleted from the session. It serves only as
            // a holder of column values for the generated INSERT statements. Every row shares its
            // set reference, and the loop rewrites its key columns per object.
            XPObjectSetItem itemToModify = new XPObjectSetItem(Session) { XPObjectSet = fetchedXpObjectSet };
            Session.Delete(itemToModify);
            XPClassInfo ci = Session.GetClassInfo(typeof(XPObjectSetItem));
            XPMemberInfo keyProperty = ci.KeyProperty;
            MemberInfoCollection itemSetValues = new MemberInfoCollection(ci);
            // Insert columns are all persistent ones, except that a field sharing the key's
            // mapping field is dropped unless it is the key itself. This way the key column
            // appears exactly once.
            itemSetValues.AddRange(XPClassInfo.GetPropertiesListForUpdateInsert(Session, itemToModify, false, false).Where(info => keyProperty.MappingField != info.MappingField || keyProperty == info));
            BatchWideDataHolder4Modification holder = new BatchWideDataHolder4Modification(Session);
            List<ModificationStatement> ret = new List<ModificationStatement>();
            // Each object yields one INSERT. The typed key column is copied from the object's key,
            // and a fresh Guid is given as the row's own key. All statements go to the data layer
            // in one ModifyData call, and none is made for an empty input.
            foreach(object item in objectsToAdd) {
                var itemKeyValue = Session.GetKeyValue(item);
                switch (KeyPropertyTypeName) {
                    case KeyPropertyTypeName.Guid:
                        itemToModify.GuidKey = (Guid) itemKeyValue;
                        break;
                    case KeyPropertyTypeName.Int:
                        itemToModify.IntKey = (int) itemKeyValue;
                        break;
                    case KeyPropertyTypeName.String:
                        itemToModify.StringKey = (string) itemKeyValue;
                        break;
                    default:
                        itemToModify.StringKey = Session.GetKeyValueAsString(item);
                        break;
                }
                keyProperty.SetValue(itemToModify, XpoDefault.NewGuid());
                ret.AddRange(InsertQueryGenerator.GenerateInsert(Session.Dictionary, holder, itemToModify, itemSetValues));
            }
            if(ret.Count > 0) {
                Session.DataLayer.ModifyData(ret.ToArray());
            }
        }
        /// <summary>
        /// The criterion True matches every item, so BatchDelete removes all rows belonging to this
        /// set.
        /// </summary>
        public void XPObjectSetItemsClear() {
            CriteriaOperator criteria = CriteriaOperator.TryParse("True");
            BatchDelete(criteria);
        }
        /// <summary>
        /// Combines "belongs to this set" AND the given criterion. It counts the matching rows
        /// first and stores that count on every generated DELETE statement as the number of records
        /// it is expected to affect, then runs the statements in one call.
        /// </summary>
        internal void BatchDelete(CriteriaOperator criteria) {
            GroupOperator typeAndCriteria = new GroupOperator();
            typeAndCriteria.Operands.Add(CriteriaOperator.Parse("[XPObjectSet] = ?", this.Oid));
            typeAndCriteria.Operands.Add(criteria);
            XPClassInfo ci = Session.GetClassInfo(typeof(XPObjectSetItem));
            BatchWideDataHolder4Modification holder = new BatchWideDataHolder4Modification(Session);
            int deleteCount = (int)Session.Evaluate<XPObjectSetItem>(CriteriaOperator.Parse("Count()"), typeAndCriteria);
            List<ModificationStatement> ret = DeleteQueryGenerator.GenerateDelete(ci, ObjectGeneratorCriteriaSet.GetCommonCriteriaSet(typeAndCriteria), holder);
            foreach(ModificationStatement stmt in ret) {
                stmt.RecordsAffected = deleteCount;
            }
            Session.DataLayer.ModifyData(ret.ToArray());
        }
        // Delete only selected session item.
        public void XPObjectSetItemsDelete(params object[] value) {
            if(value == null) return;
            var objectsToDelete = value.Length == 1 ? value[0] : value;
            if(!(objectsToDelete is IList)) {
                var keyValue = Session.GetKeyValue(objectsToDelete);
                CriteriaOperator deleteSelectionCriteria;
                switch (KeyPropertyTypeName) {
                    case KeyPropertyTypeName.Guid:
                        deleteSelectionCriteria = CriteriaOperator.Parse(XPObjectSetItem.GuidKeyPropertyName + " = ?", keyValue);
                        break;
                    case KeyPropertyTypeName.Int:
                        deleteSelectionCriteria = CriteriaOperator.Parse(XPObjectSetItem.IntKeyPropertyName + " = ?", keyValue);
                        break;
                    case KeyPropertyTypeName.String:
                        deleteSelectionCriteria = CriteriaOperator.Parse(XPObjectSetItem.StringKeyPropertyName + " = ?", keyValue);
                        break;
                    default:
                        deleteSelectionCriteria = CriteriaOperator.Parse(XPObjectSetItem.StringKeyPropertyName + " = ?", Session.GetKeyValueAsString(objectsToDelete));
                        break;
                }
                BatchDelete(deleteSelectionCriteria);
            }
            else {
                // Other key types fall back to StringKey, matching how XPObjectSetItemsAdd stores
                // them.
                var keyPropertyName = KeyPropertyTypeName == KeyPropertyTypeName.Guid?
                    XPObjectSetItem.GuidKeyPropertyName : KeyPropertyTypeName == KeyPropertyTypeName.Int? XPObjectSetItem.IntKeyPropertyName : XPObjectSetItem.StringKeyPropertyName;
                var deleteSelectionCriteria = new GroupOperator() {
                    OperatorType = GroupOperatorType.Or
                };
                var operands = deleteSelectionCriteria.Operands;
                // For Other keys the string form from GetKeyValueAsString is compared, because
                // that is the form the add path wrote.
                if(KeyPropertyTypeName == KeyPropertyTypeName.Other) {
                    operands.AddRange(((IList)objectsToDelete).Cast<object>().Select(obj => new { obj, keyValue = Session.GetKeyValue(obj) }).
                        Select(a => CriteriaOperator.Parse(string.Format("{0} = ?", keyPropertyName), Session.GetKeyValueAsString(a.obj))));
                }
                else {
                    operands.AddRange(
                        ((IList)objectsToDelete).Cast<object>().Select(obj => Session.GetKeyValue(obj)).
                            Select(keyValue => CriteriaOperator.Parse(string.Format("{0} = ?", keyPropertyName), keyValue))); 
                }
                BatchDelete(deleteSelectionCriteria);
            }
        }
        /// <summary>
        /// The handler is removed before it is added, so repeated calls leave exactly one
        /// subscription. The list is stored whether or not the owner is defined.
        /// </summary>
        public void SetSelectedObject(IList selectedObject) {
            if(OwnerId != ObjectSetPersistentOwnerHelper.OwnertIdUndefined) {
                Session.AfterCommitTransaction -= Session_AfterCommitTransaction;
                Session.AfterCommitTransaction += Session_AfterCommitTransaction;
            }
            this.selectedObjects = selectedObject;
        }
        /// <summary>
        /// Runs once per subscription, since it detaches itself first. All and Criteria selections
        /// keep no rows. Otherwise existing rows are cleared before the current list is inserted,
        /// so the stored items match only the latest selection.
        /// </summary>
        private void Session_AfterCommitTransaction(object sender, SessionManipulationEventArgs e) {
            Session session = sender as Session;
            if(session == null) return;
            session.AfterCommitTransaction -= Session_AfterCommitTransaction;
            if(SelectionType == MultipleSelectionType.All || SelectionType == MultipleSelectionType.Criteria) return;
            XPObjectSetItemsClear();
            XPObjectSetItemsAdd(new object[] { this.selectedObjects });
        }
        public int GetObjectSetObjectCount() {
            return selectedObjects != null ? selectedObjects.Count : (int)Session.Evaluate<XPObjectSetItem>(CriteriaOperator.Parse("Count ()"), CriteriaOperator.Parse("[XPObjectSet] = ?", Session.GetKeyValue(this)));
        }
        /// <summary>
        /// Builds a filter for another type whose propertyName points to the selectable objects.
        /// Criteria selections are rewritten onto that path, and Multiple selections become an
        /// ObjectSetOperand over LocalContext, OwnerId and the key kind. Every other selection
        /// type, All included, yields False.
        /// </summary>
        public CriteriaOperator GetCriteria(string propertyName) {
            if(SelectionType == MultipleSelectionType.Criteria) {
                return GetCriteriaMultipleSelectionTypeCriteria(propertyName);
            }
            if(SelectionType == MultipleSelectionType.Multiple) {
                return new ObjectSetOperand(propertyName, new { LocalContext, OwnerId }, KeyPropertyTypeName);
            }
            return CriteriaOperator.Parse("False");
        }
        /// <summary>
        /// Same as GetCriteria, but a Criteria selection is returned unchanged, since it is applied
        /// to ObjectsSelectableType itself. A null Criteria selects everything.
        /// </summary>
        public CriteriaOperator GetCriteriaForSelection(string propertyName) {
            if(SelectionType == MultipleSelectionType.Criteria) {
                return object.ReferenceEquals(Criteria, null) ? CriteriaOperator.Parse("True") : Criteria;
            }
            if(SelectionType == MultipleSelectionType.Multiple) {
                return new ObjectSetOperand(propertyName, new { LocalContext, OwnerId }, KeyPropertyTypeName);
            }
            return CriteriaOperator.Parse("False");
        }
        /// <summary>
        /// Prefixes every bracketed property with the path. For example, [Name] = 'A' with
        /// propertyName Product becomes [Product.Name] = 'A'. Each bracket pair is matched
        /// non-greedily on its own.
        /// </summary>
        CriteriaOperator GetCriteriaMultipleSelectionTypeCriteria(string propertyName) {
            if(object.ReferenceEquals(Criteria, null)) return CriteriaOperator.Parse("True");
            var criteria = Criteria.ToString();
            var propertiesInCriteria = System.Text.RegularExpressions.Regex.Replace(criteria, "\\[(.*?)\\]", "[" + propertyName + ".$1]");
            return CriteriaOperator.Parse(propertiesInCriteria);
        }
        /// <summary>
        /// Builds the collection once, evaluating criteria in transaction, and caches it in
        /// selectedObjects. Later counts then use this list.
        /// </summary>
        public IList GetSelectionObjects() {
            if(selectedObjects == null) {
                this.selectedObjects = new XPCollection(PersistentCriteriaEvaluationBehavior.InTransaction, Session, ObjectsSelectableType, GetCriteriaForSelection(SelectedObjectKeyMemberInfo.Name));
            }
            return this.selectedObjects;
        }
        /// <summary>
        /// Returns null when the type has no class info or no key. A key that references another
        /// persistent class is resolved through that class's key. A scalar key is converted from
        /// the string, and a struct key is deserialized as an IdList. Conversion failures are
        /// rethrown as ArgumentException carrying the input string.
        /// </summary>
        object GetObjectKey(Type objectType, string objectKeyString) {
            object result = null;
            XPClassInfo classInfo = Session.GetClassInfo(objectType);
            if(classInfo != null) {
                XPMemberInfo keyMemberInfo = classInfo.KeyProperty;
                if(keyMemberInfo == null) {
                    return null;
                }
                if(!keyMemberInfo.IsStruct) {
                    if(keyMemberInfo.ReferenceType != null) {
                        return GetObjectKey(keyMemberInfo.ReferenceType.ClassType, objectKeyString);
                    }
                    try {
                        result = ReflectionHelper.Convert(objectKeyString, keyMemberInfo.MemberType);
                    }
                    catch(Exception e) {
                        throw new ArgumentException(String.Format("Cannot convert the '{0}' value to the type of the '{1}' key property type, error: {2}", objectKeyString, objectType, e.Message));
                    }
                }
                else {
                    try {
                        result = ObjectKeyHelper.Instance.DeserializeObjectKey(objectKeyString, typeof(IdList));
                    }
                    catch(Exception e) {
                        throw new ArgumentException(String.Format("Cannot restore object key value from string {0}, error {1}:", objectKeyString, e.Message));
                    }
                }
            }
            return result;
        }
    }
}
