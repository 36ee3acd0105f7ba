// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxTreeList {
    public enum ScrollBarMode { Hidden, Visible, Auto }
    public enum ColumnResizeMode { Disabled, Control, NextColumn }

    public class TreeListColumn {
        public TreeListColumn() {
            Visible = true;
        }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public Unit Width { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }
    public class TreeListDataColumn : TreeListColumn {
        public TreeListDataColumn() {
        }
        public TreeListDataColumn(string fieldName) {
            FieldName = fieldName;
        }
        public TreeListDataColumn(string fieldName, string caption) : this(fieldName) {
            Caption = caption;
        }
        public string FieldName { get; set; }
        public ITemplate DataCellTemplate { get; set; }
    }
    public class TreeListSettings {
        /// <summary>
        /// ShowColumnHeaders and ShowRoot start false in this stub, unlike ASPxTreeList, where both
        /// default to true.
        /// </summary>
        public bool ShowColumnHeaders { get; set; }
        public bool ShowRoot { get; set; }
        public bool ShowTreeLines { get; set; }
        public bool ShowPreview { get; set; }
        public int ColumnMinWidth { get; set; }
        public int ScrollableHeight { get; set; }
        public ScrollBarMode HorizontalScrollBarMode { get; set; }
        public ScrollBarMode VerticalScrollBarMode { get; set; }
    }
    public class TreeListSettingsBehavior {
        public bool AllowFocusedNode { get; set; }
        public bool AllowDragDrop { get; set; }
        /// <summary>
        /// AllowSort starts false here, while ASPxTreeList allows sorting by default.
        /// </summary>
        public bool AllowSort { get; set; }
        public bool FocusNodeOnExpandButtonClick { get; set; }
        public ColumnResizeMode ColumnResizeMode { get; set; }
        public bool AutoExpandAllNodes { get; set; }
    }
    public class TreeListSettingsCustomizationWindow {
        public bool Enabled { get; set; }
    }
    public class TreeListSettingsEditing {
        public bool AllowNodeDragDrop { get; set; }
    }
    public class TreeListSettingsSelection {
        public bool Enabled { get; set; }
        public bool AllowSelectAll { get; set; }
    }
    public class TreeListSettingsLoadingPanel {
        public bool Enabled { get; set; }
    }
    public class TreeListTemplates {
        public ITemplate DataCell { get; set; }
    }

    public class TreeListDataCellTemplateContainer : Control, INamingContainer {
        public TreeListDataCellTemplateContainer(ASPxTreeList treeList, TreeListNode node, TreeListDataColumn column) {
            TreeList = treeList;
            Node = node;
            Column = column;
        }
        public ASPxTreeList TreeList { get; private set; }
        public TreeListNode Node { get; private set; }
        public TreeListDataColumn Column { get; private set; }
        public string NodeKey { get { return Node.Key; } }
        public object Value { get { return Node[Column.FieldName]; } }
        public object DataItem { get { return Node.DataItem; } }
        public object GetValue(string fieldName) {
            return Node[fieldName];
        }
    }

    public class TreeListNodeEventArgs : EventArgs {
        public TreeListNodeEventArgs(TreeListNode node) {
            Node = node;
        }
        public TreeListNode Node { get; private set; }
    }
    public delegate void TreeListNodeEventHandler(object sender, TreeListNodeEventArgs e);

    public class TreeListNodeCancelEventArgs : CancelEventArgs {
        public TreeListNodeCancelEventArgs(TreeListNode node) {
            Node = node;
        }
        public TreeListNode Node { get; private set; }
    }
    public delegate void TreeListNodeCancelEventHandler(object sender, TreeListNodeCancelEventArgs e);

    public class TreeListNodeDragEventArgs : CancelEventArgs {
        public TreeListNodeDragEventArgs(TreeListNode node, TreeListNode newParentNode) {
            Node = node;
            NewParentNode = newParentNode;
        }
        public TreeListNode Node { get; private set; }
        public TreeListNode NewParentNode { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void TreeListNodeDragEventHandler(object sender, TreeListNodeDragEventArgs e);

    public class TreeListVirtualModeCreateChildrenEventArgs : EventArgs {
        public TreeListVirtualModeCreateChildrenEventArgs(object nodeObject) {
            NodeObject = nodeObject;
        }
        public object NodeObject { get; private set; }
        public IList Children { get; set; }
    }
    public delegate void TreeListVirtualModeCreateChildrenEventHandler(object sender, TreeListVirtualModeCreateChildrenEventArgs e);

    public class TreeListVirtualModeNodeCreatingEventArgs : EventArgs {
        public TreeListVirtualModeNodeCreatingEventArgs(object nodeObject) {
            NodeObject = nodeObject;
            Values = new Dictionary<string, object>();
        }
        public object NodeObject { get; private set; }
        public object NodeKeyValue { get; set; }
        public bool IsLeaf { get; set; }
        internal Dictionary<string, object> Values { get; private set; }
        public void SetNodeValue(string fieldName, object value) {
            Values[fieldName] = value;
        }
    }
    public delegate void TreeListVirtualModeNodeCreatingEventHandler(object sender, TreeListVirtualModeNodeCreatingEventArgs e);

    public class TreeListVirtualNodeEventArgs : EventArgs {
        public TreeListVirtualNodeEventArgs(TreeListNode node, object nodeObject) {
            Node = node;
            NodeObject = nodeObject;
        }
        public TreeListNode Node { get; private set; }
        public object NodeObject { get; private set; }
    }
    public delegate void TreeListVirtualNodeEventHandler(object sender, TreeListVirtualNodeEventArgs e);

    public class TreeListHtmlDataCellEventArgs : EventArgs {
        public TreeListHtmlDataCellEventArgs(TreeListNode node, TreeListDataColumn column, TableCell cell) {
            Node = node;
            Column = column;
            Cell = cell;
        }
        public TreeListNode Node { get; private set; }
        public TreeListDataColumn Column { get; private set; }
        public TableCell Cell { get; private set; }
        public string NodeKey { get { return Node.Key; } }
        public object CellValue { get { return Node[Column.FieldName]; } }
        public object GetValue(string fieldName) {
            return Node[fieldName];
        }
    }
    public delegate void TreeListHtmlDataCellEventHandler(object sender, TreeListHtmlDataCellEventArgs e);
}
