// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.Win.Editors {
    // The grid serves lookups (ProcessSelectedItemBySingleClick is in GridListEditorCustomization.cs);
    // the plain grid does not move its focus with the mouse, whatever TrackMousePosition says.
    public partial class GridListEditor : ILookupListEditor {
        public bool TrackMousePosition { get; set; }
    }
}
