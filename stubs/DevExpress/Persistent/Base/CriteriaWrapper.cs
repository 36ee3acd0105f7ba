// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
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
    }
}
