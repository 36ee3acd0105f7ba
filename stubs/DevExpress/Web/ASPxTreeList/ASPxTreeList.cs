// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxTreeList {
    // A tree of nodes rendered as nested lists (a node's text: the first data column's value, else its key).
    // A data cell's colours and font (HtmlDataCellPrepared) are drawn on its text.
    // Nodes are appended by code (AppendNode) or, in virtual mode, made from the objects that
    // VirtualModeCreateChildren hands out (VirtualModeNodeCreating gives the key, VirtualModeNodeCreated
    // fills the node). A postback "focus:<key>" focuses a node, "expand:<key>"/"collapse:<key>" toggle it:
    // each node's text is a link that posts the first, a node with children has a [+]/[-] link for the others.
    // The keys of the focused node (empty while none is) and of the expanded ones go back with every postback
    // (hidden fields), so the tree made for it has them focused and expanded; with AllowFocusedNode the first
    // node is focused while no other is (a browser posts the expanded keys' line breaks as CR LF).
    // Named by ClientInstanceName, it has a client object (GetFocusedNodeKey/SetFocusedNodeKey on the focused node's field;
    // its client Init runs as the page loads); with a client FocusedNodeChanged handler a node's link focuses the node
    // in the page and runs the handler with the object instead of posting.
    public class ASPxTreeList : ASPxWebControl, INamingContainer, IPostBackEventHandler, IPostBackDataHandler {
        private readonly TreeListNode root;
        private readonly Collection<TreeListColumn> columns = new Collection<TreeListColumn>();
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        private readonly TreeListSettings settings = new TreeListSettings();
        private readonly TreeListSettingsBehavior settingsBehavior = new TreeListSettingsBehavior();
        private readonly TreeListSettingsEditing settingsEditing = new TreeListSettingsEditing();
        private readonly TreeListSettingsSelection settingsSelection = new TreeListSettingsSelection();
        private readonly TreeListSettingsLoadingPanel settingsLoadingPanel = new TreeListSettingsLoadingPanel();
        private readonly TreeListTemplates templates = new TreeListTemplates();
        private bool virtualLoaded;

        public ASPxTreeList() {
            root = new TreeListNode(this, null, null);
        }
        public TreeListNode RootNode { get { return root; } }
        public TreeListNodeCollection Nodes { get { EnsureVirtualNodes(); return root.ChildNodes; } }
        public Collection<TreeListColumn> Columns { get { return columns; } }
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        public TreeListSettings Settings { get { return settings; } }
        public TreeListSettingsCustomizationWindow SettingsCustomizationWindow { get; } = new TreeListSettingsCustomizationWindow();
        // The nodes keep the order they are made in; the column sorted by is only recorded.
        public void SortBy(TreeListDataColumn column, int sortIndex) {
            SortedColumn = column;
        }
        public TreeListDataColumn SortedColumn { get; private set; }
        public TreeListSettingsBehavior SettingsBehavior { get { return settingsBehavior; } }
        public TreeListSettingsEditing SettingsEditing { get { return settingsEditing; } }
        public TreeListSettingsSelection SettingsSelection { get { return settingsSelection; } }
        public TreeListSettingsLoadingPanel SettingsLoadingPanel { get { return settingsLoadingPanel; } }
        public TreeListTemplates Templates { get { return templates; } }
        /// <summary>
        /// KeyboardSupport and the editing, selection, loading-panel and customization-window
        /// settings are held but never read here, so they change nothing, unlike in DevExpress.
        /// </summary>
        public bool KeyboardSupport { get; set; }
        // The member shown under each node's text when Settings.ShowPreview is on.
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// DataSource and KeyFieldName are only stored: nodes come from AppendNode or virtual mode,
        /// since this stub has no data binding that builds nodes from a data source as DevExpress
        /// does.
        /// </summary>
        public object DataSource { get; set; }
        public string KeyFieldName { get; set; }
        private TreeListNode focusedNode;
        private string[] postedExpandedKeys = new string[0];
        public TreeListNode FocusedNode {
            get {
                if (focusedNode == null && settingsBehavior.AllowFocusedNode && Nodes.Count > 0) focusedNode = Nodes[0];
                return focusedNode;
            }
            set { focusedNode = value; }
        }
        bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection) {
            postedExpandedKeys = (postCollection[postDataKey + "$Expanded"] ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (TreeListNode node in All(Nodes).ToList()) if (postedExpandedKeys.Contains(node.Key)) node.Expanded = true;
            TreeListNode posted = FindNodeByKeyValue(postCollection[postDataKey]);
            if (posted != null) focusedNode = posted;
            return false;
        }
        void IPostBackDataHandler.RaisePostDataChangedEvent() {
        }

        public event TreeListVirtualModeCreateChildrenEventHandler VirtualModeCreateChildren;
        public event TreeListVirtualModeNodeCreatingEventHandler VirtualModeNodeCreating;
        public event TreeListVirtualNodeEventHandler VirtualModeNodeCreated;
        public event TreeListHtmlDataCellEventHandler HtmlDataCellPrepared;
        public event TreeListNodeCancelEventHandler NodeExpanding;
        public event TreeListNodeCancelEventHandler NodeCollapsing;
        public event TreeListNodeEventHandler NodeExpanded;
        public event TreeListNodeEventHandler NodeCollapsed;
        public event TreeListNodeDragEventHandler ProcessDragNode;
        public event EventHandler SelectionChanged;

        public TreeListNode AppendNode(object key, TreeListNode parent) {
            TreeListNode node = new TreeListNode(this, Convert.ToString(key), parent ?? root);
            (parent ?? root).ChildNodes.Add(node);
            return node;
        }
        public void ClearNodes() {
            root.ChildNodes.Clear();
            focusedNode = null;
            virtualLoaded = false;
        }
        public TreeListNode FindNodeByKeyValue(string key) {
            return All(Nodes).FirstOrDefault(n => n.Key == key);
        }
        public List<TreeListNode> GetVisibleNodes() {
            return Visible(Nodes).ToList();
        }
        public void ExpandAll() {
            foreach (TreeListNode node in All(Nodes)) node.Expanded = true;
        }
        public void CollapseAll() {
            foreach (TreeListNode node in All(Nodes)) node.Expanded = false;
        }
        public void UnselectAll() {
            foreach (TreeListNode node in All(root.ChildNodes)) node.Selected = false;
        }
        public void RefreshVirtualTree() {
            ClearNodes();
        }
        public Control FindDataCellTemplateControl(string nodeKey, TreeListDataColumn column, string id) {
            TreeListNode node = FindNodeByKeyValue(nodeKey);
            return node != null && node.Cells.ContainsKey(column) ? node.Cells[column].FindControl(id) : null;
        }
        private static IEnumerable<TreeListNode> All(IEnumerable<TreeListNode> nodes) {
            foreach (TreeListNode node in nodes) {
                yield return node;
                foreach (TreeListNode child in All(node.ChildNodes)) yield return child;
            }
        }
        private static IEnumerable<TreeListNode> Visible(IEnumerable<TreeListNode> nodes) {
            foreach (TreeListNode node in nodes) {
                yield return node;
                if (node.Expanded) foreach (TreeListNode child in Visible(node.ChildNodes)) yield return child;
            }
        }
        private bool IsVirtual { get { return VirtualModeCreateChildren != null; } }
        internal bool VirtualModeCreateChildrenAssigned { get { return IsVirtual; } }
        private void EnsureVirtualNodes() {
            if (!IsVirtual || virtualLoaded) return;
            virtualLoaded = true;
            CreateVirtualChildren(root);
        }
        // Asks for a node's children (the root's: NodeObject null) and makes their nodes.
        internal void CreateVirtualChildren(TreeListNode parent) {
            parent.ChildrenLoaded = true;
            TreeListVirtualModeCreateChildrenEventArgs args = new TreeListVirtualModeCreateChildrenEventArgs(parent.DataItem);
            VirtualModeCreateChildren(this, args);
            if (args.Children == null) return;
            foreach (object obj in args.Children) {
                TreeListVirtualModeNodeCreatingEventArgs creating = new TreeListVirtualModeNodeCreatingEventArgs(obj);
                if (VirtualModeNodeCreating != null) VirtualModeNodeCreating(this, creating);
                TreeListNode node = new TreeListNode(this, Convert.ToString(creating.NodeKeyValue ?? obj), parent) { DataItem = obj, IsLeaf = creating.IsLeaf };
                foreach (KeyValuePair<string, object> pair in creating.Values) node[pair.Key] = pair.Value;
                parent.ChildNodes.Add(node);
                if (VirtualModeNodeCreated != null) VirtualModeNodeCreated(this, new TreeListVirtualNodeEventArgs(node, obj));
                if (postedExpandedKeys.Contains(node.Key)) node.Expanded = true;
            }
        }
        internal void OnExpanding(TreeListNode node, bool expand) {
            TreeListNodeCancelEventArgs args = new TreeListNodeCancelEventArgs(node);
            TreeListNodeCancelEventHandler handler = expand ? NodeExpanding : NodeCollapsing;
            if (handler != null) handler(this, args);
            if (args.Cancel) return;
            node.Expanded = expand;
            TreeListNodeEventHandler done = expand ? NodeExpanded : NodeCollapsed;
            if (done != null) done(this, new TreeListNodeEventArgs(node));
        }
        public void RaisePostBackEvent(string eventArgument) {
            if (string.IsNullOrEmpty(eventArgument)) return;
            int colon = eventArgument.IndexOf(':');
            if (colon < 0) return;
            string command = eventArgument.Substring(0, colon);
            TreeListNode node = FindNodeByKeyValue(eventArgument.Substring(colon + 1));
            if (node == null) return;
            if (command == "focus") {
                FocusedNode = node;
                // Focusing a selectable node here also makes it the only selected node and raises
                // SelectionChanged. In DevExpress, focus and selection are separate, and selection
                // changes through the selection check boxes.
                if (node.AllowSelect) {
                    UnselectAll();
                    node.Selected = true;
                    if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
                }
            }
            else if (command == "expand" || command == "collapse") OnExpanding(node, command == "expand");
            else if (command == "drop" && ProcessDragNode != null) {
                // The dragged node is taken to be the focused one. A "drop:<key>" argument is the
                // only way this is raised, since nothing rendered here posts it.
                TreeListNodeDragEventArgs args = new TreeListNodeDragEventArgs(FocusedNode, node);
                ProcessDragNode(this, args);
            }
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            clientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            if (string.IsNullOrEmpty(ClientInstanceName)) return;
            string field = "document.getElementsByName('" + UniqueID + "')[0]";
            Page.ClientScript.RegisterStartupScript(GetType(), ClientID, "window['" + ClientInstanceName + "'] = { GetFocusedNodeKey: function() { return "
                + field + ".value; }, SetFocusedNodeKey: function(key) { " + field + ".value = key; }, FocusedNodeChanged: "
                + (clientSideEvents.FocusedNodeChanged ?? "null") + " };" + (clientSideEvents.Init != null ? " (" + clientSideEvents.Init + ")(window['" + ClientInstanceName + "'], {});" : ""), true);
        }
        protected override void Render(HtmlTextWriter writer) {
            EnsureVirtualNodes();
            base.Render(writer);
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, FocusedNode != null ? FocusedNode.Key : string.Empty);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$Expanded");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, string.Join("\n", All(Nodes).Where(n => n.Expanded).Select(n => n.Key)));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            RenderNodes(writer, Nodes);
        }
        // What a browser runs for a link of the tree: a postback to it with the argument.
        private string PostBackLink(string argument) {
            return "javascript:__doPostBack('" + UniqueID + "','" + HttpUtility.JavaScriptStringEncode(argument) + "')";
        }
        private void RenderNodes(HtmlTextWriter writer, IEnumerable<TreeListNode> nodes) {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (TreeListNode node in nodes) {
                if (node == focusedNode) writer.AddAttribute(HtmlTextWriterAttribute.Class, "Focused");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!node.IsLeaf && (node.HasChildren || !node.ChildrenLoaded && IsVirtual && node.DataItem != null)) {
                    // Expanding, collapsing and focusing post the whole page back, whereas
                    // DevExpress handles these by callbacks without a full postback.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, PostBackLink((node.Expanded ? "collapse:" : "expand:") + node.Key));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(node.Expanded ? "[-]" : "[+]");
                    writer.RenderEndTag();
                    writer.Write(" ");
                }
                if (!string.IsNullOrEmpty(ClientInstanceName) && clientSideEvents.FocusedNodeChanged != null) {
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "var s = window['" + ClientInstanceName + "']; s.SetFocusedNodeKey('"
                        + HttpUtility.JavaScriptStringEncode(node.Key) + "'); s.FocusedNodeChanged(s, {}); return false;");
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Href, PostBackLink("focus:" + node.Key));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                TreeListDataColumn column = columns.OfType<TreeListDataColumn>().FirstOrDefault();
                if (column != null) {
                    TableCell cell = new TableCell();
                    if (templates.DataCell != null) {
                        TreeListDataCellTemplateContainer container = new TreeListDataCellTemplateContainer(this, node, column);
                        templates.DataCell.InstantiateIn(container);
                        cell.Controls.Add(container);
                    }
                    else cell.Text = HttpUtility.HtmlEncode(Convert.ToString(node[column.FieldName] ?? node.Key));
                    node.Cells[column] = cell;
                    if (HtmlDataCellPrepared != null) HtmlDataCellPrepared(this, new TreeListHtmlDataCellEventArgs(node, column, cell));
                    // The cell's colours and font, as its handlers gave them, on a span around its text.
                    if (!cell.ControlStyle.IsEmpty) { cell.ControlStyle.AddAttributesToRender(writer); writer.RenderBeginTag(HtmlTextWriterTag.Span); }
                    foreach (Control control in cell.Controls) control.RenderControl(writer);
                    if (cell.Controls.Count == 0) writer.Write(cell.Text);
                    if (!cell.ControlStyle.IsEmpty) writer.RenderEndTag();
                }
                else writer.WriteEncodedText(node.Key ?? string.Empty);
                writer.RenderEndTag();
                if (settings.ShowPreview && !string.IsNullOrEmpty(PreviewFieldName) && node.DataItem != null) {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "Preview");
                    writer.RenderBeginTag(HtmlTextWriterTag.Div);
                    writer.WriteEncodedText(Convert.ToString(DataBinder.Eval(node.DataItem, PreviewFieldName)));
                    writer.RenderEndTag();
                }
                if (node.Expanded && node.ChildNodes.Count > 0) RenderNodes(writer, node.ChildNodes);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    public class TreeListNode {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly TreeListNodeCollection childNodes = new TreeListNodeCollection();
        private readonly ASPxTreeList treeList;
        private bool expanded;
        internal TreeListNode(ASPxTreeList treeList, string key, TreeListNode parent) {
            this.treeList = treeList;
            Key = key;
            ParentNode = parent;
            AllowSelect = true;
        }
        internal Dictionary<TreeListColumn, TableCell> Cells = new Dictionary<TreeListColumn, TableCell>();
        internal bool ChildrenLoaded { get; set; }
        internal bool IsLeaf { get; set; }
        public string Key { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public object DataItem { get; set; }
        public bool AllowSelect { get; set; }
        public bool Selected { get; set; }
        public bool Expanded {
            get { return expanded; }
            set {
                expanded = value;
                if (value && !ChildrenLoaded && !IsLeaf && DataItem != null && treeList.VirtualModeCreateChildrenAssigned) treeList.CreateVirtualChildren(this);
            }
        }
        public TreeListNodeCollection ChildNodes { get { return childNodes; } }
        public bool HasChildren { get { return childNodes.Count > 0; } }
        public object this[string fieldName] {
            get { object value; return values.TryGetValue(fieldName, out value) ? value : null; }
            set { values[fieldName] = value; }
        }
        public object GetValue(string fieldName) {
            return this[fieldName];
        }
        public void Focus() {
            treeList.FocusedNode = this;
        }
        public void SetValue(string fieldName, object value) {
            this[fieldName] = value;
        }
    }

    public class TreeListNodeCollection : Collection<TreeListNode> {
    }
}
