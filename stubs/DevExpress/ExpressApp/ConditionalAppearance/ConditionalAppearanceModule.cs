// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public sealed class ConditionalAppearanceModule : ModuleBase {
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(AppearanceController) };
        }
    }
}
