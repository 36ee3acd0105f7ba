using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model {
    /// <summary>
    /// The casts succeed only because FentaniaEditorsModule registers IModelEditorBound on both node
    /// types.
    /// </summary>
    public static class IModelEditorBoundExtension {
        public static IModelEditorBound EditorBound(this IModelListView modelListView) {
            return (IModelEditorBound)modelListView;
        }
        public static IModelEditorBound EditorBound(this IModelCommonMemberViewItem modelCommonMemberViewItem) {
            return (IModelEditorBound)modelCommonMemberViewItem;
        }
    }
}
