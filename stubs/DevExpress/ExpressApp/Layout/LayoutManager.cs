// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Layout {
    // Arranges a composite view's items on the platform's layout control.
    public abstract class LayoutManager {
        // The control holding the items' controls; null when the platform has none.
        public virtual object LayoutControls(Model.IModelNode layoutInfo, System.Collections.Generic.IList<Editors.ViewItem> items) {
            return null;
        }
    }

}
