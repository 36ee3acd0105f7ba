// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.SystemModule;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // A list view's objects as a table: a column per visible model column, a check box per row that
    // selects it (a click posts back, so actions needing a selection show enabled; the ticked rows are the
    // selection) and an Open button that opens it (ProcessSelectedItem) as the only selection whatever is ticked,
    // then ticks the rows again and focuses the first ticked row, none when none is ticked. It shows one page of the
    // model's PageSize rows (IModelListViewWeb), with buttons to the previous and next pages. Cells take the colours and font
    // that CustomizeAppearance handlers (appearance rules) give them.
    public class ASPxGridListEditor : ComplexWebListEditor {
        private readonly List<object> selected = new List<object>();
        private readonly DevExpress.ExpressApp.Templates.RowContextMenuTemplate contextMenu = new DevExpress.ExpressApp.Templates.RowContextMenuTemplate();
        private object focused;
        private Table table;

        public ASPxGridListEditor(IModelListView model) : base(model) {
        }
        public override object FocusedObject {
            get { return focused; }
            set {
                if (focused == value) return;
                focused = value;
                OnFocusedObjectChanged();
            }
        }
        // Its handlers enable an action's item per selected row.
        public override DevExpress.ExpressApp.Templates.IContextMenuTemplate ContextMenuTemplate {
            get { return contextMenu; }
        }
        public override IList GetSelectedObjects() {
            return selected.ToArray();
        }
        public void UnselectAll() {
            selected.Clear();
        }
        protected IList<IModelColumn> VisibleColumns {
            get {
                return Model == null ? new List<IModelColumn>() : Model.Columns.Cast<IModelColumn>()
                    .Where(c => (c.Index ?? 0) >= 0).OrderBy(c => c.Index ?? 0).ToList();
            }
        }
        protected override object CreateControlsCore() {
            table = CreateGridControl();
            if (Grid != null) Grid.Selection.Rows = selected;
            // Columns that code adds when the grid starts (its Init) get their cells: the rows are written again then.
            if (Grid != null) Grid.Init += delegate { if (Grid.Columns.Count > 0) AssignDataSourceToControl(DataSource); };
            return table;
        }
        // The table is an ASPxGridView; code may add columns of its own (see ASPxGridView).
        protected virtual DevExpress.Web.ASPxGridView.ASPxGridView CreateGridControl() {
            return new DevExpress.Web.ASPxGridView.ASPxGridView { CssClass = "Grid" };
        }
        public DevExpress.Web.ASPxGridView.ASPxGridView Grid {
            get { return table as DevExpress.Web.ASPxGridView.ASPxGridView; }
        }
        /// <summary>
        /// The real grid editor hands its data source to the ASPxGridView, which binds, pages and
        /// draws the rows itself; this stub instead writes each row of the current page into a
        /// plain table again on every call.
        /// </summary>
        protected override void AssignDataSourceToControl(object dataSource) {
            if (table == null) return;
            table.Rows.Clear();
            IList<IModelColumn> columns = VisibleColumns;
            TableHeaderRow header = new TableHeaderRow();
            header.Cells.Add(new TableHeaderCell());
            foreach (IModelColumn column in columns) header.Cells.Add(new TableHeaderCell { Text = HttpUtility.HtmlEncode(column.Caption ?? column.PropertyName) });
            if (Grid != null) foreach (DevExpress.Web.ASPxGridView.GridViewDataColumn extra in Grid.Columns.OfType<DevExpress.Web.ASPxGridView.GridViewDataColumn>()) header.Cells.Add(new TableHeaderCell { Text = HttpUtility.HtmlEncode(extra.Caption) });
            header.Cells.Add(new TableHeaderCell());
            table.Rows.Add(header);
            IList objects = dataSource as IList ?? (dataSource as IEnumerable ?? new object[0]).Cast<object>().ToList();
            if (Grid != null) Grid.VisibleRows.Clear();
            if (dataSource == null) return;
            if (selected.RemoveAll(o => objects.IndexOf(o) < 0) > 0) OnSelectionChanged();
            ITypeInfo typeInfo = CollectionSource != null ? CollectionSource.ObjectTypeInfo : null;
            IModelListViewWeb paging = Model as IModelListViewWeb;
            int pageSize = paging != null && paging.PageSize > 0 ? paging.PageSize : Math.Max(objects.Count, 1);
            int pageCount = Math.Max(1, (objects.Count + pageSize - 1) / pageSize);
            int page = paging != null ? Math.Max(0, Math.Min(paging.PageIndex, pageCount - 1)) : 0;
            int index = 0;
            for (int i = page * pageSize; i < Math.Min(objects.Count, (page + 1) * pageSize); i++) {
                object obj = objects[i];
                TableRow row = new TableRow();
                object rowObject = obj;
                CheckBox check = new CheckBox { ID = "s" + index, Checked = selected.Contains(obj), AutoPostBack = true };
                check.CheckedChanged += delegate {
                    if (check.Checked && !selected.Contains(rowObject)) selected.Add(rowObject);
                    if (!check.Checked) selected.Remove(rowObject);
                    OnSelectionChanged();
                };
                TableCell checkCell = new TableCell();
                checkCell.Controls.Add(check);
                row.Cells.Add(checkCell);
                foreach (IModelColumn column in columns) {
                    IMemberInfo member = typeInfo != null ? typeInfo.FindMember(column.PropertyName) : null;
                    object value = member != null ? member.GetValue(obj) : null;
                    TableCell cell = new TableCell { Text = HttpUtility.HtmlEncode(value == null ? string.Empty : Format(value, column.DisplayFormat)) };
                    OnCustomizeAppearance(new CustomizeAppearanceEventArgs(column.PropertyName, new WebControlAppearanceAdapter(cell), obj));
                    row.Cells.Add(cell);
                }
                if (Grid != null) {
                    Grid.VisibleRows.Add(obj);
                    foreach (DevExpress.Web.ASPxGridView.GridViewDataColumn extra in Grid.Columns.OfType<DevExpress.Web.ASPxGridView.GridViewDataColumn>()) row.Cells.Add(Grid.CreateDataCell(extra, index));
                }
                Button open = new Button { ID = "o" + index, Text = "Open", CausesValidation = false };
                open.Click += delegate {
                    List<object> ticked = new List<object>(selected);
                    selected.Clear();
                    selected.Add(rowObject);
                    OnSelectionChanged();
                    FocusedObject = rowObject;
                    OnProcessSelectedItem();
                    selected.Clear();
                    selected.AddRange(ticked);
                    OnSelectionChanged();
                    FocusedObject = selected.FirstOrDefault();
                };
                TableCell openCell = new TableCell();
                openCell.Controls.Add(open);
                row.Cells.Add(openCell);
                table.Rows.Add(row);
                // The grid's preview member in a row of its own under the object's row.
                IMemberInfo preview = Grid != null && !string.IsNullOrEmpty(Grid.PreviewFieldName) && typeInfo != null ? typeInfo.FindMember(Grid.PreviewFieldName) : null;
                if (preview != null) {
                    TableRow previewRow = new TableRow { CssClass = "Preview" };
                    previewRow.Cells.Add(new TableCell { ColumnSpan = row.Cells.Count, Text = HttpUtility.HtmlEncode(Convert.ToString(preview.GetValue(obj))) });
                    table.Rows.Add(previewRow);
                }
                index++;
            }
            if (pageCount > 1) table.Rows.Add(CreatePagerRow(paging, page, pageCount, header.Cells.Count));
        }
        private TableRow CreatePagerRow(IModelListViewWeb paging, int page, int pageCount, int columnCount) {
            TableCell cell = new TableCell { ColumnSpan = columnCount };
            foreach (int target in new[] { page - 1, page + 1 }) {
                Button button = new Button { ID = target < page ? "PagePrevious" : "PageNext", Text = target < page ? "<" : ">", CausesValidation = false, Enabled = target >= 0 && target < pageCount };
                button.Click += delegate {
                    paging.PageIndex = target;
                    Refresh();
                };
                cell.Controls.Add(button);
                if (target < page) cell.Controls.Add(new Literal { Text = HttpUtility.HtmlEncode(" Page " + (page + 1) + " of " + pageCount + " ") });
            }
            TableRow row = new TableRow { CssClass = "Pager" };
            row.Cells.Add(cell);
            return row;
        }
        // A business object shows its default member's value.
        private static string Format(object value, string format) {
            ITypeInfo valueType = XafTypesInfo.Instance.FindTypeInfo(value.GetType());
            if (string.IsNullOrEmpty(format) && valueType != null && (valueType.IsPersistent || valueType.IsDomainComponent)) return DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(value);
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format.Contains("{") ? format : "{0:" + format + "}", value);
        }
        public override void BreakLinksToControls() {
            table = null;
            base.BreakLinksToControls();
        }
        public override void Refresh() {
            AssignDataSourceToControl(DataSource);
        }
    }
}
