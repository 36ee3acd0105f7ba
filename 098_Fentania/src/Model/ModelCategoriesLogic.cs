/*
 * Computes the ActionContainers value for category link nodes in the application model, offering
 * the ids of the action-to-container mappings. Both classes do the same work: they cast the
 * application's ActionDesign node to IModelActionDesignContainerMapping and copy each mapping's Id
 * into a new list. Callers therefore get a fresh list on every call, in mapping order, and may
 * change it freely.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.DC;

namespace Fentania.Model
{
    [DomainLogic(typeof(IModelCategoryLinks))]
    public static class ModelCategoryLinksLogic
    {
        public static IEnumerable<string> Get_ActionContainers(IModelCategoryLinks instance)
        {
            List<string> containers = new List<string>();
            containers.AddRange(((IModelActionDesignContainerMapping)instance.Application.ActionDesign).ActionToContainerMapping.Select(a => a.Id));
            return containers;
        }
    }

    [DomainLogic(typeof(IModelCategoryLink))]
    public static class ModelCategoryLinkLogic
    {
        public static IEnumerable<string> Get_ActionContainers(IModelCategoryLink modelAction)
        {
            List<string> containers = new List<string>();
            containers.AddRange(((IModelActionDesignContainerMapping)modelAction.Application.ActionDesign).ActionToContainerMapping.Select(a => a.Id));
            return containers;
        }
    }
}
