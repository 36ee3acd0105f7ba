/*
 * Fills the aggregated-actions model node with one child per AggregatedAction among the
 * application's designed actions, keyed by the action Id and given the action's root category.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;
using Fentania.Actions;

namespace Fentania.Model.NodeGenerators
{
    public class AggregatedActionsNodesGenerator : ModelNodesGeneratorBase
    {
        protected override void GenerateNodesCore(ModelNode node)
        {
            IModelAggregatedActions modelAggregatedActions = (IModelAggregatedActions)node;
            // Reads each action from its "Action" value; OfType drops both non-aggregated actions
            // and null values.
            foreach (AggregatedAction action in node.Application.ActionDesign.Actions.Select(a => a.GetValue<ActionBase>("Action")).OfType<AggregatedAction>()) {
                IModelAggregatedAction modelAction = modelAggregatedActions.AddNode<IModelAggregatedAction>(action.Id);
                modelAction.Categories.RootCategory = action.RootCategory;
            }
        }
    }
}
