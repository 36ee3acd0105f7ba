// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Web.ASPxGridView {
    // How a grid's rows are edited (the grid here edits no rows; the mode is kept).
    public enum GridViewEditingMode { Inline, EditForm, EditFormAndDisplayRow, PopupEditForm }
    public class ASPxGridViewEditingSettings {
        public GridViewEditingMode Mode { get; set; }
    }
}
