/*
 * Provides model-editor visibility rules and cast helpers for the custom-template settings. The
 * base calculator shows a property only when the node's editor type implements ISupportTemplate.
 * It checks member view items by PropertyEditorType, classes by EditorType and list views by
 * EditorType, and hides the property for any other node. The derived calculator also requires the
 * node's UseCustomTemplate flag, so template path settings appear only after custom templates are
 * turned on. The extension methods are direct casts and throw InvalidCastException on nodes that
 * don't extend the custom-template interfaces.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.Editors.Web.Model {
    public class UseCustomTemplateVisibilityCalculator : VisibilityCalculatorBase, IModelIsVisible {
        #region IModelIsVisible Members
        /// <summary>
        /// propertyName is not consulted; the result depends only on the node's kind and editor
        /// type.
        /// </summary>
        public virtual bool IsVisible(IModelNode node, string propertyName) {
            var memberViewItem = node as IModelCommonMemberViewItem;
            if (memberViewItem != null) {
                return typeof(ISupportTemplate).IsAssignableFrom(memberViewItem.PropertyEditorType);
            }

            var modelClass = node as IModelClass;
            if (modelClass != null) {
                return typeof(ISupportTemplate).IsAssignableFrom(modelClass.EditorType);
            }

            var listView = node as IModelListView;
            return listView != null && typeof(ISupportTemplate).IsAssignableFrom(listView.EditorType);
        }
        #endregion
    }

    public class EditorTemplatePathVisibilityCalculator : UseCustomTemplateVisibilityCalculator {
        #region IModelIsVisible Members
        public override bool IsVisible(IModelNode node, string propertyName) {
            // The base check runs first, so UseCustomTemplate is never read for editors that
            // cannot take a template.
            var baseResult = base.IsVisible(node, propertyName);
            if (!baseResult) {
                return false;
            }

            var templateViewItemNode = node as IModelCustomTemplateViewItem;
            if (templateViewItemNode != null) {
                return templateViewItemNode.UseCustomTemplate;
            }

            var templateClassNode = node as IModelCustomTemplateClass;
            if (templateClassNode != null) {
                return templateClassNode.UseCustomTemplate;
            }

            var templateListViewNode = node as IModelCustomTemplateListView;
            // Any node that is not a view item, class or list view extension yields false.
            return templateListViewNode != null && templateListViewNode.UseCustomTemplate;
        }
        #endregion
    }

    public static class IModelCustomTemplateMemberViewItemExtension {
        public static IModelCustomTemplateViewItem CustomTemplateViewItem(this IModelCommonMemberViewItem modelCommonMemberMemberViewItem) {
            return (IModelCustomTemplateViewItem)modelCommonMemberMemberViewItem;
        }
    }

    public static class IModelCustomTemplateListViewExtension {
        public static IModelCustomTemplateListView CustomTemplateListView(this IModelListView modelListView) {
            return (IModelCustomTemplateListView)modelListView;
        }
    }

    public static class IModelCustomTemplateClassExtension {
        public static IModelCustomTemplateClass CustomTemplateClass(this IModelClass modelClass) {
            return (IModelCustomTemplateClass)modelClass;
        }
    }
}
