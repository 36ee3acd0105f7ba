/*
 * Supplies the ActionContainers value list for category link model nodes. Both logic classes
 * collect the Id of every action-to-container mapping under the application's action design node,
 * so a single link and a collection of links offer the same container names.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.DC;
using Fentania.Utils;

namespace Fentania.Model {
    [DomainLogic(typeof(IModelCategoryLinks))]
    public static class IModelCategoryLinksLogic {
        public static IEnumerable<string> Get_ActionContainers(IModelCategoryLinks instance) {
            List<string> keys = new List<string>();
            // The cast requires the ActionDesign node to also implement
            // IModelActionDesignContainerMapping.
            keys.AddRange(((IModelActionDesignContainerMapping)instance.Application.ActionDesign).ActionToContainerMapping.Select(a => a.Id));
            return keys;
        }
    }
    [DomainLogic(typeof(IModelCategoryLink))]
    public static class IModelCategoryLinkLogic {
        public static IEnumerable<string> Get_ActionContainers(IModelCategoryLink modelAction) {
            List<string> keys = new List<string>();
            keys.AddRange(((IModelActionDesignContainerMapping)modelAction.Application.ActionDesign).ActionToContainerMapping.Select(a => a.Id));
            return keys;
        }
    }
}
