// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.CloneObject {
    // The clone-object module: its controller copies the current object.
    public sealed class CloneObjectModule : ModuleBase {
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(CloneObjectViewController) };
        }
    }
}
