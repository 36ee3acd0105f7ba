/*
 * Carries the type, permissions and base criteria for one object-level read-criteria request.
 * Criteria only replaces the base list when a handler also sets Handled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security {
    public class CustomGetSelectObjectCriteriaEventArgs : HandledEventArgs {
        public Type Type { get; private set; }
        public IPermissionDictionary Permissions { get; private set; }
        public IList<string> Criteria { get; set; }

        public CustomGetSelectObjectCriteriaEventArgs(Type type, IPermissionDictionary permissions, IList<string> baseCriteria) {
            Type = type;
            Permissions = permissions;
            Criteria = baseCriteria;
        }
    }

}
