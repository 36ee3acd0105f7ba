/*
 * Carries the type, permissions, member name and base criteria for one member-level read-criteria
 * request. A handler may replace or edit Criteria and must set Handled for the processor to return
 * it instead of the base list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security {
    public class CustomGetSelectMemberCriteriaEventArgs : HandledEventArgs {
        public Type Type { get; private set; }
        public IPermissionDictionary Permissions { get; private set; }
        public IList<string> Criteria { get; set; }
        public string MemberName { get; private set; }

        public CustomGetSelectMemberCriteriaEventArgs(Type type, IPermissionDictionary permissions, string memberName, IList<string> criteria) {
            Type = type;
            Permissions = permissions;
            Criteria = criteria;
            MemberName = memberName;
        }
    }
}
