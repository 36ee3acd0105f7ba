using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;

namespace Fentania.BC.BusinessOperations.Web {
    /// <summary>
    /// The ASP.NET counterpart of the business operations module: it brings in the web system module
    /// and the web tree-list editors that the operations' tree views need.
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Web")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBusinessOperationsWebModule : ModuleBase {
        public FentaniaBusinessOperationsWebModule() {
            RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsModule));
            RequiredModuleTypes.Add(typeof(BC.FentaniaBCModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule));
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
    }
}
