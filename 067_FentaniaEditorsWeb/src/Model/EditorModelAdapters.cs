/*
 * Gives typed views of a member view item as the map or quick-choice editor model; each is a
 * direct cast that throws InvalidCastException if the node lacks that interface.
 */
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Web.Model {
    public static class ModelMemberMapViewItemExtension {
        public static IModelMapPropertyEditorWeb ASPxMapPropertyEditor(this IModelMemberViewItem viewItem) {
            return (IModelMapPropertyEditorWeb)viewItem;
        }
    }

    public static class ModelMemberViewItemExtension {
        public static IModelQuickChoicePropertyEditorWeb ASPxQuickChoicePropertyEditor(this IModelMemberViewItem viewItem) {
            return (IModelQuickChoicePropertyEditorWeb)viewItem;
        }
    }
}
