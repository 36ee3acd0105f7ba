// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.Web.ASPxGridView {
    // The grid of ASPxGridListEditor: a table whose rows the editor writes (one per object, in
    // VisibleRows); Columns are the extra columns added by code, each cell made from the column's
    // DataItemTemplate, HtmlDataCellPrepared raised for it.
    public class ASPxGridView : Table {
        private readonly Collection<GridViewColumn> columns = new Collection<GridViewColumn>();
        public ASPxGridView() {
            FocusedRowIndex = -1;
            VisibleRows = new List<object>();
        }
        public Collection<GridViewColumn> Columns { get { return columns; } }
        public int FocusedRowIndex { get; set; }
        /// <summary>
        /// IsCallback is settable and never set by the grid itself in this stub, unlike DevExpress,
        /// where it is read-only and tells whether the request is the control's own callback.
        /// </summary>
        public bool IsCallback { get; set; }
        public string ClientInstanceName { get; set; }
        public List<object> VisibleRows { get; private set; }
        public event ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared;
        public ASPxGridViewBehaviorSettings SettingsBehavior { get; } = new ASPxGridViewBehaviorSettings();
        public ASPxGridViewSettings Settings { get; } = new ASPxGridViewSettings();
        public ASPxGridViewEditingSettings SettingsEditing { get; } = new ASPxGridViewEditingSettings();
        public GridViewSelection Selection { get; } = new GridViewSelection();
        public DevExpress.Web.ASPxClasses.ClientSideEvents ClientSideEvents { get; } = new DevExpress.Web.ASPxClasses.ClientSideEvents();
        public DevExpress.Web.ASPxClasses.Border Border { get; } = new DevExpress.Web.ASPxClasses.Border();
        public bool KeyboardSupport { get; set; }
        // The member shown in a preview row under each row (written by the list editor).
        public string PreviewFieldName { get; set; }
        // Client properties and handlers, written as data-* attributes.
        public event ASPxGridViewClientJSPropertiesEventHandler CustomJSProperties;
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            if (CustomJSProperties != null) {
                ASPxGridViewClientJSPropertiesEventArgs args = new ASPxGridViewClientJSPropertiesEventArgs();
                CustomJSProperties(this, args);
                // This stub writes each custom property as a data-* attribute with a lower-cased
                // name, unlike DevExpress, which passes the properties to the grid's client object
                // as JavaScript properties.
                foreach (KeyValuePair<string, object> property in args.Properties) writer.AddAttribute("data-" + property.Key.ToLowerInvariant(), Convert.ToString(property.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            ClientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
        public object GetRow(int visibleIndex) {
            return visibleIndex >= 0 && visibleIndex < VisibleRows.Count ? VisibleRows[visibleIndex] : null;
        }
        // Makes the cell of an extra column for a row.
        public TableCell CreateDataCell(GridViewDataColumn column, int visibleIndex) {
            TableCell cell = new TableCell();
            if (column.DataItemTemplate != null) {
                GridViewDataItemTemplateContainer container = new GridViewDataItemTemplateContainer(this, column, visibleIndex);
                column.DataItemTemplate.InstantiateIn(container);
                cell.Controls.Add(container);
            }
            // HtmlDataCellPrepared is raised only for the extra columns' cells in this stub;
            // DevExpress raises it for every data cell the grid renders.
            if (HtmlDataCellPrepared != null) HtmlDataCellPrepared(this, new ASPxGridViewTableDataCellEventArgs(column, visibleIndex, cell));
            return cell;
        }
    }

    public enum GridViewColumnFixedStyle { None, Left }

    public class GridViewColumnSettings {
        public DefaultBoolean AllowAutoFilter { get; set; }
        public DefaultBoolean AllowAutoFilterTextInputTimer { get; set; }
        public DefaultBoolean AllowHeaderFilter { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowDragDrop { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean ShowInFilterControl { get; set; }
    }

    public class GridViewEditFormSettings {
        public DefaultBoolean Visible { get; set; }
    }

    public class GridViewColumn {
        public GridViewColumn() {
            Visible = true;
        }
        public string Caption { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public Unit Width { get; set; }
        public int Index { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; }
        public GridViewColumnFixedStyle FixedStyle { get; set; }
    }

    public class GridViewDataColumn : GridViewColumn {
        private readonly GridViewColumnSettings settings = new GridViewColumnSettings();
        private readonly GridViewEditFormSettings editFormSettings = new GridViewEditFormSettings();
        public string FieldName { get; set; }
        public ITemplate DataItemTemplate { get; set; }
        public GridViewColumnSettings Settings { get { return settings; } }
        public GridViewEditFormSettings EditFormSettings { get { return editFormSettings; } }
        public virtual UnboundColumnType UnboundType { get; set; }
    }

    public class GridViewDataItemTemplateContainer : Control, INamingContainer {
        public GridViewDataItemTemplateContainer(ASPxGridView grid, GridViewDataColumn column, int visibleIndex) {
            Grid = grid;
            Column = column;
            VisibleIndex = visibleIndex;
        }
        public ASPxGridView Grid { get; private set; }
        public GridViewDataColumn Column { get; private set; }
        public int VisibleIndex { get; private set; }
        public object DataItem { get { return Grid.GetRow(VisibleIndex); } }
    }

    public class ASPxGridViewTableDataCellEventArgs : EventArgs {
        public ASPxGridViewTableDataCellEventArgs(GridViewDataColumn column, int visibleIndex, TableCell cell) {
            DataColumn = column;
            VisibleIndex = visibleIndex;
            Cell = cell;
        }
        public GridViewDataColumn DataColumn { get; private set; }
        public int VisibleIndex { get; private set; }
        public TableCell Cell { get; private set; }
    }
    public delegate void ASPxGridViewTableDataCellEventHandler(object sender, ASPxGridViewTableDataCellEventArgs e);
}
