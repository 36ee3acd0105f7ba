// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.ExpressApp.Win.Editors {
    // A list view's grid: a column per model column (in Index order, sorted by SortIndex), a row
    // per object. The focused row drawn selected is the view's current object; a double click or Enter opens it. The
    // selection is the rows selected (a click selects a row, Ctrl+click unselects it), not the focused row alone.
    // Cells take the colours and font that CustomizeAppearance handlers (appearance rules) give them.
    public partial class GridListEditor : ListEditor {
        public GridListEditor(IModelListView model) : base(model) {
        }
        public GridControl Grid { get; private set; }
        public XafGridView GridView { get; private set; }

        protected override object CreateControlsCore() {
            Grid = new GridControl();
            GridView = CreateGridViewCore();
            if (Model != null) {
                ITypeInfo typeInfo = CollectionSource != null ? CollectionSource.ObjectTypeInfo : null;
                foreach (IModelColumn columnInfo in Model.Columns.Where(c => (c.Index ?? 0) >= 0).OrderBy(c => c.Index ?? 0)) {
                    XafGridColumn column = new XafGridColumn(columnInfo);
                    IMemberInfo member = typeInfo != null ? typeInfo.FindMember(columnInfo.PropertyName) : null;
                    column.ColumnType = member != null ? member.MemberType : typeof(object);
                    if (columnInfo.SortIndex >= 0) column.SortOrder = ColumnSortOrder.Ascending;
                    GridView.Columns.Add(column);
                    OnColumnCreated(column, columnInfo);
                }
            }
            GridView.SelectionChanged += delegate { OnSelectionChanged(); };
            GridView.FocusedRowChanged += delegate { OnFocusedObjectChanged(); };
            GridView.DoubleClick += delegate { OnProcessSelectedItem(); };
            // Each cell shown takes the appearance that the CustomizeAppearance handlers give it.
            GridView.RowCellStyle += (sender, e) => OnCustomizeAppearance(e.Column is XafGridColumn ? ((XafGridColumn)e.Column).PropertyName : e.Column.FieldName, new AppearanceObjectAdapter(e.Appearance), e.RowHandle);
            Grid.KeyDown += (sender, e) => {
                if (e.KeyCode == Keys.Enter && FocusedObject != null) {
                    e.Handled = true;
                    OnProcessSelectedItem();
                }
            };
            return Grid;
        }
        protected virtual XafGridView CreateGridViewCore() {
            return new XafGridView(Grid);
        }
        protected virtual void OnColumnCreated(GridColumn column, IModelColumn columnInfo) {
        }
        protected override void AssignDataSourceToControl(object dataSource) {
            if (GridView == null) return;
            IBindingList oldList = Grid.MainView.DataSource as IBindingList;
            if (oldList != null) oldList.ListChanged -= DataSource_ListChanged;
            Grid.MainView.DataSource = dataSource as IList;
            IBindingList newList = dataSource as IBindingList;
            if (newList != null) newList.ListChanged += DataSource_ListChanged;
        }
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e) {
            if (GridView != null && !Grid.IsDisposed) Grid.MainView.RefreshData();
        }
        public override object FocusedObject {
            get { return GridView != null && GridView.GetSelectedRows().Contains(GridView.FocusedRowHandle) ? GridView.GetRow(GridView.FocusedRowHandle) : null; }
            set {
                if (GridView != null && Grid.IsBinding) Grid.FocusAfterBinding = value;
                else if (GridView != null) GridView.FocusedRowHandle = GridView.GetRowHandle(value);
            }
        }
        public override IList GetSelectedObjects() {
            if (GridView == null) return new object[0];
            return GridView.GetSelectedRows().Select(GridView.GetRow).Where(o => o != null).ToArray();
        }
        public override void Refresh() {
            if (GridView != null) Grid.MainView.RefreshData();
        }
        public override void Dispose() {
            AssignDataSourceToControl(null);
            if (Grid != null) Grid.Dispose();
            base.Dispose();
        }
    }
}
