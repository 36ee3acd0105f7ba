/*
 * Hides model-node plumbing from the generated business-object model: for classes whose type
 * implements IModelNode, each listed member is made invisible in detail, list and lookup list
 * views.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.BC.Model {
    public class IModelBCNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelMemberNodesGenerator> {
        readonly string[] membersToHide = new string[] { "Root", "Application", "Parent", "NodeCount", "Item", "Count", "IsReadOnly" };
        public override void UpdateNode(ModelNode node) {
            IModelBOModelClassMembers members = node as IModelBOModelClassMembers;
            IModelClass modelClass = node.Parent as IModelClass;
            if(members == null || modelClass == null)
                return;

            if(!typeof(IModelNode).IsAssignableFrom(modelClass.TypeInfo.Type))
                return;
			// Names a class lacks give null and are skipped.
			foreach(var member in membersToHide.Select(s => members[s]).Where(member => member != null)) {
				member.SetValue<bool?>("IsVisibleInDetailView", false);
				member.SetValue<bool?>("IsVisibleInListView", false);
				member.SetValue<bool?>("IsVisibleInLookupListView", false);
			}
        }
    }
}
