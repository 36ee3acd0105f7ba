// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    // Added to every application before its own modules.
    [ToolboxItem(false)]
    public sealed class SystemModule : ModuleBase {
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelActionDesign, IModelActionDesignContainerMapping>();
            extenders.Add<IModelClass, IModelClassReportsVisibility>();
            extenders.Add<IModelApplication, IModelApplicationNavigationItems>();
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            // Only these controllers are declared in this stub, while the DevExpress SystemModule
            // declares many more, such as its filter and object method action controllers.
            return new[] { typeof(DialogController), typeof(ModificationsController), typeof(NewObjectViewController), typeof(RefreshController),
                typeof(ListViewProcessCurrentObjectController), typeof(DeleteObjectsViewController), typeof(LinkUnlinkController), typeof(ShowNavigationItemController),
                typeof(ViewNavigationController), typeof(DiagnosticInfoController), typeof(RecordsNavigationController),
                typeof(WindowTemplateController), typeof(LogoffController), typeof(DetailViewLinkController) };

        }
    }
}
