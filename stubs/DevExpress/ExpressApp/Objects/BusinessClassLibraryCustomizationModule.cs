// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Objects {
    // The business class library customization module: required by modules; it adds no types of its own.
    public sealed class BusinessClassLibraryCustomizationModule : ModuleBase {
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
    }
}
