/*
 * Supplies the computed ModelAction of an aggregated action node by looking up the application's
 * action design node that has the same Id.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model
{
    [DomainLogic(typeof (IModelAggregatedAction))]
    public static class ModelAggregatedActionLogic
    {
        public static IModelAction Get_ModelAction(IModelAggregatedAction modelAction)
        {
            return modelAction.Application.ActionDesign.Actions[modelAction.Id];
        }
    }
}
