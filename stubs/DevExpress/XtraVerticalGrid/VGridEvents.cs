// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid {
    public class VGridOptionsMenu {
        // Right-clicking a row raises PopupMenuShowing and shows the items its handlers add.
        public bool EnableContextMenu { get; set; }
    }
    public class VGridOptionsView {
        public bool ShowRootCategories { get; set; } = true;
    }
    public enum HitInfoTypeEnum { None, HeaderCell, ValueCell }
    // What lies at a point of the grid: a row's caption (header) or value cell.
    public class VGridHitInfo {
        public BaseRow Row { get; internal set; }
        public HitInfoTypeEnum HitInfoType { get; internal set; }
    }
}

namespace DevExpress.XtraVerticalGrid.Events {
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    // Raised after a value was written to the record.
    public class CellValueChangedEventArgs : EventArgs {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) {
            Row = row;
            RecordIndex = recordIndex;
            Value = value;
        }
        public BaseRow Row { get; private set; }
        public int RecordIndex { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
    // Raised for each value cell as the rows are laid out; its Appearance (back color, font) is applied to the cell.
    public class GetCustomRowCellStyleEventArgs : EventArgs {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, AppearanceObject appearance) {
            Row = row;
            RecordIndex = recordIndex;
            Appearance = appearance;
        }
        public BaseRow Row { get; private set; }
        public int RecordIndex { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
    // Raised for each row caption as the rows are laid out; its Appearance is applied to the caption cell.
    public class CustomDrawRowHeaderCellEventArgs : EventArgs {
        public CustomDrawRowHeaderCellEventArgs(BaseRow row, AppearanceObject appearance) {
            Row = row;
            Appearance = appearance;
        }
        public BaseRow Row { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    // Raised on a right click (Row is null on empty space); the items added to Menu are shown.
    public class PopupMenuShowingEventArgs : EventArgs {
        public PopupMenuShowingEventArgs(BaseRow row, DXPopupMenu menu, Point point) {
            Row = row;
            Menu = menu;
            Point = point;
        }
        public BaseRow Row { get; private set; }
        public DXPopupMenu Menu { get; private set; }
        public Point Point { get; private set; }
    }
}
