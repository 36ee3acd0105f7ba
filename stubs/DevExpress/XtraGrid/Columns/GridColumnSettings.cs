// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data {
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }
}

namespace DevExpress.XtraGrid {
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, Alphabetical, DisplayText }
}

namespace DevExpress.XtraGrid.Columns {
    public enum FixedStyle { None, Left, Right }

    // A column's further settings (kept: the plain grid shows, sorts and hides columns by the
    // members of GridColumn.cs).
    public partial class GridColumn {
        public object Tag { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string CustomizationCaption { get; set; }
        public FixedStyle Fixed { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public string ToolTip { get; set; }
        public int AbsoluteIndex { get; set; }
        public int ColumnHandle { get; set; }
        /// <summary>
        /// SortIndex and GroupIndex are plain stored values here, tied neither to SortOrder nor to
        /// grouping, whereas in DevExpress setting them sorts or groups the view.
        /// </summary>
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }
    public class OptionsColumnFilter {
        public bool AllowFilter { get; set; } = true;
        /// <summary>
        /// Assign copies only AllowFilter here, whereas DevExpress's Assign copies every filter
        /// option.
        /// </summary>
        public void Assign(OptionsColumnFilter options) {
            AllowFilter = options.AllowFilter;
        }
    }
    // The column's footer summary (none is shown by the plain grid).
    public class GridSummaryItem {
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public void Assign(GridSummaryItem item) {
            SummaryType = item.SummaryType;
            DisplayFormat = item.DisplayFormat;
        }
    }
}
