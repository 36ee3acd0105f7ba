// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Base {
    public static class CriteriaWrapper {
        // Read-only parameters that criteria and formats name as "@Name".
        public static readonly Dictionary<string, Func<object>> ReadOnlyParameters = new Dictionary<string, Func<object>> {
            { "CurrentUserId", () => SecuritySystem.CurrentUserId }
        };

        // "@Name" of a read-only parameter gives its current value; anything else is returned as is.
        public static object TryGetReadOnlyParameterValue(object value) {
            string text = value as string;
            Func<object> parameter;
            if (text != null && text.StartsWith("@") && ReadOnlyParameters.TryGetValue(text.Substring(1), out parameter))
                return parameter();
            return value;
        }

        // Parses the criteria and puts the current values of the "@Name" read-only parameters in, and those of "@This.<member>"
        // read from the given object (a lookup's editing object).
        public static CriteriaOperator ParseCriteriaWithReadOnlyParameters(string criteria, Type objectType, object thisObject = null) {
            CriteriaOperator result = CriteriaOperator.Parse(criteria);
            PutReadOnlyParameterValues(result, thisObject);
            return result;
        }
        static void PutReadOnlyParameterValues(CriteriaOperator op, object thisObject) {
            OperandValue value = op as OperandValue;
            string text = value != null ? value.Value as string : null;
            if (thisObject != null && text != null && text.StartsWith("@This.")) {
                DevExpress.ExpressApp.DC.IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(thisObject.GetType()).FindMember(text.Substring(6));
                value.Value = member != null ? member.GetValue(thisObject) : null;
                return;
            }
            if (value != null) {
                value.Value = TryGetReadOnlyParameterValue(value.Value);
                return;
            }
            if (ReferenceEquals(op, null)) return;
            foreach (PropertyInfo property in op.GetType().GetProperties()) {
                if (property.GetIndexParameters().Length > 0) continue;
                if (typeof(CriteriaOperator).IsAssignableFrom(property.PropertyType))
                    PutReadOnlyParameterValues((CriteriaOperator)property.GetValue(op, null), thisObject);
                else if (typeof(IEnumerable<CriteriaOperator>).IsAssignableFrom(property.PropertyType))
                    foreach (CriteriaOperator operand in (IEnumerable<CriteriaOperator>)property.GetValue(op, null)) PutReadOnlyParameterValues(operand, thisObject);
            }
        }
    }
}
