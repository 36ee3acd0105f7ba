// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.ViewVariantsModule {
    // The view variants module: required by modules; it adds no types of its own.
    public sealed class ViewVariantsModule : ModuleBase {
        // Settings the programs' designers set; there are no variants here.
        public object FrameVariantsEngine { get; set; }
        public object VariantsProvider { get; set; }
        public bool GenerateVariantsNode { get; set; }
        public bool ShowAdditionalNavigation { get; set; }
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
    }
}
