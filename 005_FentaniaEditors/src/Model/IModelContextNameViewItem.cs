/*
 * Visibility rules and a cast helper for view item model nodes. One rule shows a property only on
 * view items whose editor type can host a frame. The other shows it only on DateTime members that
 * use a DateTime or default edit mask.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Editors.Model
{
    public static class IModelContextNameViewItemExtension
    {
        /// <summary>
        /// A plain cast, so it throws InvalidCastException when the node does not carry the
        /// extended interface.
        /// </summary>
        public static IModelFrameTemplateContextViewItem FrameTemplateContextViewItem(this IModelCommonMemberViewItem modelCommonMemberViewItem)
        {
            return (IModelFrameTemplateContextViewItem)modelCommonMemberViewItem;
        }
    }
    public class FrameTemplateContextVisibilityCalculator : VisibilityCalculatorBase, IModelIsVisible
    {
        public bool IsVisible(IModelNode node, string propertyName)
        {
            // List columns are rejected before the member-view-item test, so the property appears
            // only on detail view items.
            if (node is IModelColumn)
            {
                return false;
            }
            IModelCommonMemberViewItem modelCommonMemberViewItem = node as IModelCommonMemberViewItem;
            if (modelCommonMemberViewItem == null)
                return false;


            // The test uses the editor type, not the member type. Any editor implementing
            // IFrameContainer qualifies.
            if (typeof(IFrameContainer).IsAssignableFrom(modelCommonMemberViewItem.PropertyEditorType))
            {
                return true;
            }


            return false;
        }
    }

    public class SkipSeparatorVisibilityCalculator : VisibilityCalculatorBase, IModelIsVisible
    {
        public bool IsVisible(IModelNode node, string propertyName)
        {
            // Non-view-item nodes are never shown the property. Two paths are checked next: the
            // node as a class member, then the member behind a view item.
            if (!(node is IModelCommonMemberViewItem))
                return false;
            var modelMember = node as IModelMember;
            if (modelMember != null)
                if (typeof(DateTime).IsAssignableFrom(modelMember.Type))
                    if (((IModelCommonMemberViewItem)node).EditMaskType == EditMaskType.DateTime || ((IModelCommonMemberViewItem)node).EditMaskType == EditMaskType.Default)
                    {
                        return true;
                    }
            var modelMemberViewItem = node as IModelMemberViewItem;
            if (modelMemberViewItem != null)
                if (modelMemberViewItem.ModelMember != null)
                    if (modelMemberViewItem.ModelMember.Type != null)
                        if (typeof(DateTime).IsAssignableFrom(modelMemberViewItem.ModelMember.Type))
                            if (((IModelCommonMemberViewItem)node).EditMaskType == EditMaskType.DateTime || ((IModelCommonMemberViewItem)node).EditMaskType == EditMaskType.Default)
                            {
                                return true;
                            }

            return false;
        }
    }
}
