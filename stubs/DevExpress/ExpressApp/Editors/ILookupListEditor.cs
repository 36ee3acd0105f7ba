// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Editors {
    // A list editor that may serve a lookup: whether a single click chooses the row, and whether
    // the row under the mouse follows it.
    public interface ILookupListEditor {
        bool ProcessSelectedItemBySingleClick { get; set; }
        bool TrackMousePosition { get; set; }
    }
}
