/*
 * Criteria operand that joins to XPObjectSetItem with an Exists aggregate. It is true when an
 * item's key equals the outer object's named property and the item belongs to the current user's
 * object set with matching global context, local context and owner id. UpdateCondition rebuilds
 * the whole join condition. Both constructors call it last, and every setter calls it when its
 * value actually changes. The global context and user name are read when the condition is built
 * and stored as constants, so they are not re-read when the criteria is evaluated.
 */
using System;
namespace Fentania {
	using System.Linq;
	using DevExpress.Data.Filtering;
	using DevExpress.ExpressApp;
    using System.Reflection;

    [Serializable]
    public class ObjectSetOperand : JoinOperand {
        KeyPropertyTypeName keyPropertyTypeName;
        string propertyName;
        string localContext;
	    string ownerId;

        /// <summary>
        /// Sets only the join target and the Exists aggregate; Condition stays unset until
        /// UpdateCondition runs.
        /// </summary>
        public ObjectSetOperand() {
            JoinTypeName = typeof (XPObjectSetItem).Name;
            AggregateType = Aggregate.Exists;
            AggregatedExpression = null;
        }
        public ObjectSetOperand(string propertyName, object whereParams,
            KeyPropertyTypeName keyPropertyTypeName = KeyPropertyTypeName.Guid)
            : this() {
            this.propertyName =  propertyName;
            // Reads public properties named LocalContext and OwnerId from whereParams, but only
            // when they are typed string. Missing or differently typed properties leave the field
            // null. Example: new { LocalContext = "Orders" } gives localContext "Orders" and a
            // null ownerId.
            PropertyInfo[] properties = whereParams.GetType().GetProperties();
            var localContextProperty = properties.FirstOrDefault(a => a.Name == "LocalContext");
                if (localContextProperty != null && localContextProperty.PropertyType == typeof(string))
                    localContext = (string)localContextProperty.GetValue(whereParams, null);
            var ownerIdProperty = properties.FirstOrDefault(a => a.Name == "OwnerId");
                if (ownerIdProperty != null && ownerIdProperty.PropertyType == typeof(string))
                    ownerId = (string)ownerIdProperty.GetValue(whereParams, null);
            this.keyPropertyTypeName = keyPropertyTypeName;
            UpdateCondition();
        }
        public ObjectSetOperand(string propertyName, string localContext, string ownerId, KeyPropertyTypeName keyPropertyTypeName = KeyPropertyTypeName.Guid) : this() {
            this.keyPropertyTypeName = keyPropertyTypeName;
            this.propertyName = propertyName;
            this.localContext = localContext;
	        this.ownerId = ownerId;
            UpdateCondition();
        }
        public void UpdateCondition() {
	        // The group starts with a constant True operand; the four conditions below are ANDed
	        // after it.
	        GroupOperator condition = new GroupOperator(GroupOperatorType.And, CriteriaOperator.Parse("True"));
            condition.Operands.Add(
	            CriteriaOperator.Parse(String.Format("{0} = [^.{1}]", KeyPropertyName, propertyName)));
            condition.Operands.Add(
	            CriteriaOperator.Parse("[XPObjectSet.GlobalContext] = ?", ObjectSet.GetGlobalContext()));
            condition.Operands.Add(
	            CriteriaOperator.Parse("[XPObjectSet.CurrentUserName] = ?", SecuritySystem.CurrentUserName));
            // A null context only matches items whose set has a null LocalContext.
            condition.Operands.Add(localContext == null 
                ? CriteriaOperator.Parse("[XPObjectSet.LocalContext] is null") 
                : CriteriaOperator.Parse("[XPObjectSet.LocalContext] = ?", localContext));
            condition.Operands.Add(ownerId == null
                ? CriteriaOperator.Parse("[XPObjectSet.OwnerId] is null")
                : CriteriaOperator.Parse("[XPObjectSet.OwnerId] = ?", ownerId));
            Condition = condition;
        }
        public string KeyPropertyName {
            get {
                string result;
                // Any value other than Int or Guid maps to StringKey. These names are used as
                // XPObjectSetItem member names in the join condition.
                switch(keyPropertyTypeName) {
                    case KeyPropertyTypeName.Int:
                        result = "IntKey";
                        break;
                    case KeyPropertyTypeName.Guid:
                        result = "GuidKey";
                        break;
                    default:
                        result = "StringKey";
                        break;
                }
                return result;
            }
        }
        public string PropertyName {
            get { return propertyName; }
            set {
                // Equal values are ignored; a change rebuilds Condition.
                if(propertyName == value) return;
                propertyName = value;
                UpdateCondition();
            }
        }
        /// <summary>
        /// Changing this value rebuilds Condition so the join filters on the new local context.
        /// </summary>
        public string LocalContex {
            get { return localContext; }
            set {
                if(localContext == value) return;
                localContext = value;
                UpdateCondition();
            }
        }
        public string OwnerId {
            get { return ownerId; }
            set {
                if (ownerId == value) return;
                ownerId = value;
                UpdateCondition();
            }
        }
        /// <summary>
        /// Switching the key type changes which XPObjectSetItem key column the join compares.
        /// </summary>
        public KeyPropertyTypeName KeyPropertyTypeName {
            get { return keyPropertyTypeName; }
            set {
                if (keyPropertyTypeName == value) return;
                keyPropertyTypeName = value;
                UpdateCondition();
            }
        }
    }
}
