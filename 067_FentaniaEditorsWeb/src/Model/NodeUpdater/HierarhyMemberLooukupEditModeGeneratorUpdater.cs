/*
 * While the business-model class nodes are generated, this switches lookup editors to Search mode
 * for hierarchy parent members. It acts on each class whose type implements IHierarchyNode, and
 * within it on each own member that has ParentPropertyAttribute and whose model node extends
 * IModelHierarchyName. Members missing from the type info, lacking the attribute or lacking the
 * extension are left unchanged.
 */
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.Editors.Model;

namespace Fentania.Editors.Web.Model.NodeUpdater
{
    public class HierarhyMemberLooukupEditModeGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelClassNodesGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            var xafApplication = node as IModelBOModel;
            if (xafApplication == null)
                return;

            var classNodesList = xafApplication.Where(classNode => typeof(IHierarchyNode).IsAssignableFrom(classNode.TypeInfo.Type));
            foreach (IModelClass classNode in classNodesList)
            {
                var type = classNode.TypeInfo;
                foreach (IModelMember modelMember in classNode.OwnMembers)
                {
                    var member = type.FindMember(modelMember.Name);
                    if (member == null)
                        continue;

                    if (member.FindAttribute<ParentPropertyAttribute>() == null)
                        continue;

                    var modelHierarhyName = modelMember as IModelHierarchyName;
                    if (modelHierarhyName == null)
                        continue;

                    // The member node itself serves as the view item model, so LookupEditorMode is
                    // written directly on the member node.
                    IModelCommonMemberViewItem modelViewItem = modelMember;
                    modelViewItem.LookupEditorMode = LookupEditorMode.Search;
                }
            }
        }
    }
}
