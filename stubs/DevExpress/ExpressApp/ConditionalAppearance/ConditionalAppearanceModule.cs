// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public sealed class ConditionalAppearanceModule : ModuleBase {
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
        public override void ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<DevExpress.ExpressApp.Model.IModelClass, IModelConditionalAppearance>();
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(AppearanceController) };
        }
    }
}
