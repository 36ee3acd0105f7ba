// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    // Shows a list view's objects; a list view makes one of its model's EditorType.
    public abstract class ListEditor {
        protected ListEditor(IModelListView model) {
            Model = model;
        }
        public IModelListView Model { get; private set; }
        public bool AllowEdit { get; set; }
        // The platform's editor redraws its control here.
        public virtual void Refresh() {
        }
    }
}
