// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList {
    // A tree of nodes holding a value per column, shown as a TreeView: a node's text is its first
    // visible column that is not Boolean; a visible Boolean column is the node's check box. Checking
    // a box (not SetValue) raises CellValueChanged.
    public partial class TreeList : TreeView {
        private bool settingValue;

        /// <summary>
        /// Built on a WinForms TreeView, so columns have no headers or cells of their own, unlike
        /// the DevExpress TreeList, which shows a cell for every visible column.
        /// </summary>
        public TreeList() {
            Columns = new TreeListColumnCollection();
        }
        public event CellValueChangedEventHandler CellValueChanged;
        public TreeListColumnCollection Columns { get; private set; }
        /// <summary>
        /// nodeData must be an object array here, as the cast throws for anything else; DevExpress
        /// also accepts a DataRow.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) {
            TreeListNode node = new TreeListNode(this, ((object[])nodeData).ToArray());
            if (parentNode == null) Nodes.Add(node);
            else {
                parentNode.RemovePlaceholder();
                parentNode.ChildNodes.Add(node);
            }
            SetNodeValue(node, null, null);
            return node;
        }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        internal TreeListColumn CheckColumn {
            get { return Columns.FirstOrDefault(c => c.Visible && c.UnboundType == UnboundColumnType.Boolean); }
        }
        internal TreeListColumn TextColumn {
            get { return Columns.Where(c => c.Visible && c.UnboundType != UnboundColumnType.Boolean).OrderBy(c => c.VisibleIndex).FirstOrDefault(); }
        }
        internal void SetNodeValue(TreeListNode node, TreeListColumn column, object value) {
            settingValue = true;
            try {
                if (column != null) node.Values[column.AbsoluteIndex] = value;
                node.Refresh();
            }
            finally {
                settingValue = false;
            }
        }
        protected override void OnAfterCheck(TreeViewEventArgs e) {
            base.OnAfterCheck(e);
            TreeListNode node = e.Node as TreeListNode;
            TreeListColumn column = CheckColumn;
            if (settingValue || node == null || column == null || !column.OptionsColumn.AllowEdit) return;
            node.Values[column.AbsoluteIndex] = node.Checked;
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(column, node, node.Checked));
        }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) {
            Column = column;
            Node = node;
            Value = value;
        }
        public TreeListColumn Column { get; private set; }
        public TreeListNode Node { get; private set; }
        public object Value { get; private set; }
    }
}

namespace DevExpress.XtraTreeList.Data {
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns {
    public class TreeListOptionsColumn {
        public bool AllowEdit { get; set; } = true;
    }

    public partial class TreeListColumn {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int AbsoluteIndex { get; internal set; }
        public UnboundColumnType UnboundType { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn> {
        public TreeListColumn Add() {
            TreeListColumn column = new TreeListColumn { AbsoluteIndex = Count, VisibleIndex = Count };
            Add(column);
            return column;
        }
        // By field name, else by caption.
        public TreeListColumn this[string name] {
            get { return this.FirstOrDefault(c => c.FieldName == name) ?? this.FirstOrDefault(c => c.Caption == name); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes {
    public partial class TreeListNode : TreeNode {
        private readonly TreeList treeList;

        public TreeListNode(TreeList treeList, object[] values) {
            this.treeList = treeList;
            Values = values;
        }
        internal object[] Values { get; private set; }
        public TreeList TreeList {
            get { return treeList; }
        }
        public new TreeListNodes Nodes {
            get { return new TreeListNodes(ChildNodes); }
        }
        internal TreeNodeCollection ChildNodes {
            get { return base.Nodes; }
        }
        // A column, its index, or its field name or caption.
        public object GetValue(object column) {
            TreeListColumn c = Find(column);
            return c != null && c.AbsoluteIndex < Values.Length ? Values[c.AbsoluteIndex] : null;
        }
        public void SetValue(object column, object value) {
            TreeListColumn c = Find(column);
            if (c != null) treeList.SetNodeValue(this, c, value);
        }
        private TreeListColumn Find(object column) {
            if (column is TreeListColumn) return (TreeListColumn)column;
            if (column is int) return treeList.Columns[(int)column];
            return treeList.Columns[(string)column];
        }
        internal void Refresh() {
            // Only this text and one check box are shown per node; the values of any other columns
            // stay in Values and are never displayed.
            TreeListColumn text = treeList.TextColumn, check = treeList.CheckColumn;
            Text = text != null && text.AbsoluteIndex < Values.Length ? Convert.ToString(Values[text.AbsoluteIndex]) : string.Empty;
            if (check == null) return;
            treeList.CheckBoxes = true;
            Checked = check.AbsoluteIndex < Values.Length && Values[check.AbsoluteIndex] is bool && (bool)Values[check.AbsoluteIndex];
        }
    }
}
