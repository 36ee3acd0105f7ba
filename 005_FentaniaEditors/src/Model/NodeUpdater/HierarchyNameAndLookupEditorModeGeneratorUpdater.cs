/*
 * Adjusts generated class member nodes. Members whose type is a hierarchy node get search lookup
 * mode. On classes that are themselves hierarchy nodes, each member also takes the hierarchy name
 * from its children or parent attribute into IModelHierarchyName, which
 * MultipleHierarchyViewController reads for nested views.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;
using Fentania.Base;

namespace Fentania.Editors.Model.NodeUpdater
{
    public class HierarchyNameAndLookupEditorModeGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelMemberNodesGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            var classMember = node as IModelBOModelClassMembers;
            if (classMember == null) return;
            var modelClass = classMember.Parent as IModelClass;
            if (modelClass == null) return;
            ITypeInfo typeInfo = modelClass.TypeInfo;
            if (typeInfo == null)
                return;
            // Computed once per class; it decides whether the attribute copying below runs for its
            // members.
            bool isHarchyNode = typeof(IHierarchyNode).IsAssignableFrom(typeInfo.Type);
            foreach (IModelMember member in classMember)
            {
                if (typeof(IHierarchyNode).IsAssignableFrom(member.Type))
                {
                    // The assignment compiles because IModelMember extends
                    // IModelCommonMemberViewItem, so the mode is set on the member node itself.
                    IModelCommonMemberViewItem modelCommonMemberViewItem = member;
                    modelCommonMemberViewItem.LookupEditorMode = LookupEditorMode.Search;
                }
                if (isHarchyNode)
                {
                    IMemberInfo propertyInfo = typeInfo.FindMember(member.Name);
                    if (propertyInfo == null)
                        return;
                    // The parent attribute is applied second, so a member carrying both attributes
                    // keeps the parent attribute's hierarchy name.
                    SetHierarchyNameInChildrenProperty(propertyInfo, member);
                    SetHierarchyNameInParentProperty(propertyInfo, member);
                }
            }
        }
        private void SetHierarchyNameInChildrenProperty(IMemberInfo propertyInfo, IModelMember modelMember)
        {
            ChildrenPropertyAttribute childrenAttr = propertyInfo.FindAttribute<ChildrenPropertyAttribute>();
            if (childrenAttr == null)
                return;
            var item = modelMember as IModelHierarchyName;
            if (item == null)
                return;
            item.HierarchyName = childrenAttr.HierarchyName;
        }
        private void SetHierarchyNameInParentProperty(IMemberInfo propertyInfo, IModelMember modelMember)
        {
            ParentPropertyAttribute parentAttr = propertyInfo.FindAttribute<ParentPropertyAttribute>();
            if (parentAttr == null)
                return;
            var item = modelMember as IModelHierarchyName;
            if (item == null)
                return;
            item.HierarchyName = parentAttr.HierarchyName;

        }
    }
}
