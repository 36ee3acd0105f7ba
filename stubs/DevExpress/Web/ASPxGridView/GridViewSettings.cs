// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using DevExpress.Web.ASPxTreeList;

namespace DevExpress.Web.ASPxGridView {
    public class ASPxGridViewBehaviorSettings {
        public bool AllowFocusedRow { get; set; }
    }
    public class ASPxGridViewSettings {
        public ScrollBarMode VerticalScrollBarMode { get; set; }
        public int VerticalScrollableHeight { get; set; }
    }
    // The grid's selected rows (the objects its list editor keeps selected).
    public class GridViewSelection {
        internal IList Rows { get; set; }
        public void UnselectAll() {
            if (Rows != null) Rows.Clear();
        }
    }
}
