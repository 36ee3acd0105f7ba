// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Validation {
    // The validation module: the rules live on the business classes (DevExpress.Persistent.Validation).
    public sealed class ValidationModule : ModuleBase {
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return Type.EmptyTypes;
        }
    }
}
