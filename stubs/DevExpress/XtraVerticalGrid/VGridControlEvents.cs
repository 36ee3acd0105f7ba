// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid {
    // The grid's events: cell styles and caption styles as rows are laid out, value changes, the
    // context menu of a right click and tooltips of the ToolTipController.
    public partial class VGridControl {
        public event CellValueChangedEventHandler CellValueChanged;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public ToolTipController ToolTipController { get; set; }

        public VGridHitInfo CalcHitInfo(Point point) {
            DataGridView.HitTestInfo hit = view.HitTest(point.X, point.Y);
            VGridHitInfo info = new VGridHitInfo();
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex >= shownRows.Count) return info;
            info.Row = shownRows[hit.RowIndex];
            if (info.Row != null) info.HitInfoType = hit.ColumnIndex == 1 ? HitInfoTypeEnum.ValueCell : HitInfoTypeEnum.HeaderCell;
            return info;
        }
        private void ApplyStyles(BaseRow row, DataGridViewRow gridRow) {
            AppearanceObject header = new AppearanceObject { Font = Font, BackColor = gridRow.Cells[0].InheritedStyle.BackColor };
            // Handlers get only an Appearance whose font and back color are copied to the caption
            // cell; Handled is never read here, while in DevExpress setting it replaces the grid's
            // own drawing of the caption.
            if (CustomDrawRowHeaderCell != null) CustomDrawRowHeaderCell(this, new CustomDrawRowHeaderCellEventArgs(row, header));
            Font font = row.Appearance.Font;
            AppearanceObject cell = new AppearanceObject { Font = font, BackColor = gridRow.Cells[1].InheritedStyle.BackColor };
            // The record index is fixed at 0 in this stub, which shows one record; DevExpress
            // passes the index of the record whose cell is styled.
            if (RecordCellStyle != null) RecordCellStyle(this, new GetCustomRowCellStyleEventArgs(row, 0, cell));
            gridRow.Cells[0].Style.Font = header.Font;
            gridRow.Cells[0].Style.BackColor = header.BackColor;
            // A handler sets the cell's appearance or the row's own.
            gridRow.Cells[1].Style.Font = cell.Font != font ? cell.Font : row.Appearance.Font;
            gridRow.Cells[1].Style.BackColor = cell.BackColor;
        }
        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.Button != MouseButtons.Right || !OptionsMenu.EnableContextMenu) return;
            BaseRow row = e.RowIndex >= 0 && e.RowIndex < shownRows.Count ? shownRows[e.RowIndex] : null;
            DXPopupMenu menu = new DXPopupMenu();
            Point point = e.RowIndex >= 0 ? view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location : Point.Empty;
            point.Offset(e.Location);
            if (PopupMenuShowing != null) PopupMenuShowing(this, new PopupMenuShowingEventArgs(row, menu, point));
            if (menu.Items.Count > 0 && IsHandleCreated) menu.CreateContextMenuStrip().Show(view, point);
        }
        private void OnCellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            if (ToolTipController == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Rectangle bounds = view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            ToolTipControlInfo info = ToolTipController.GetInfo(this, new Point(bounds.X + 1, bounds.Y + 1));
            view.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = info != null ? info.Text : string.Empty;
        }
    }
}
