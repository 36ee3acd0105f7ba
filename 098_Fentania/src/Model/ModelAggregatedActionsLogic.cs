/*
 * Finds the aggregated action whose ModelAction has the same Id as the given action, returning
 * null when none matches.
 */
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model
{
    [DomainLogic(typeof (IModelAggregatedActions))]
    public static class ModelAggregatedActionsLogic
    {
        public static IModelAggregatedAction GetAggregatedAction(IModelAggregatedActions modelAction, IModelAction action)
        {
            return modelAction.FirstOrDefault(a => a.ModelAction.Id == action.Id);
        }
    }
}
