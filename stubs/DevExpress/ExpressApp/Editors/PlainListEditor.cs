// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    // The list editor of a list view whose model names no EditorType; platform modules register their own.
    public class PlainListEditor : ListEditor {
        public PlainListEditor(IModelListView model) : base(model) {
        }
    }
}
