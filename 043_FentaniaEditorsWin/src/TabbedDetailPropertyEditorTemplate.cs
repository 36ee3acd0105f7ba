/*
 * Hosts the Windows UI of a TabbedDetailPropertyEditor. The editor is given through SetEditor, and
 * InitTabsPanel then builds the tree from the editor model's tabs and selects the editor's current
 * tab. When the user selects a node, the matching tab is written back to Editor.CurrentTab. The
 * settingTab flag separates the two directions, so a selection made from code is not echoed back
 * to the editor. Frame and info templates are docked into their panels as they arrive.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraLayout;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win {
    /// <summary>
    /// The Win template of the tabbed editor: a tree of the model's tabs on the left and the current
    /// tab's view (with its caption and the info view) on the right, all in layoutControl1.
    /// </summary>
    public class TabbedDetailPropertyEditorTemplate : UserControl, ITabbedDetailPropertyEditorTemplate {
        public LayoutControl layoutControl1;
        /// <summary>
        /// With HideSelection off, the current tab stays highlighted when the tree loses focus.
        /// </summary>
        private readonly TreeView tabsPanel = new TreeView { Name = "tabsPanel", Dock = DockStyle.Left, Width = 180, HideSelection = false };
        private readonly Label tabCaption = new Label { Name = "tabCaption", Dock = DockStyle.Top, AutoSize = false, Height = 20 };
        private readonly Panel viewPanel = new Panel { Name = "viewPanel", Dock = DockStyle.Fill };
        /// <summary>
        /// The info panel starts hidden and is shown only after an info template has been set.
        /// </summary>
        private readonly Panel infoPanel = new Panel { Name = "infoPanel", Dock = DockStyle.Top, Visible = false, Height = 120 };
        /// <summary>
        /// Maps a node's tab id back to its model tab and is rebuilt with the tree. A later tab
        /// with an id already present replaces the earlier entry.
        /// </summary>
        private readonly Dictionary<string, IModelTabbedDetailPropertyEditorTab> idToTabMap = new Dictionary<string, IModelTabbedDetailPropertyEditorTab>();
        private bool settingTab;

        public TabbedDetailPropertyEditorTemplate() {
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(viewPanel);
            layoutControl1.Controls.Add(infoPanel);
            layoutControl1.Controls.Add(tabCaption);
            layoutControl1.Controls.Add(tabsPanel);
            Controls.Add(layoutControl1);
            Height = 400;
            tabsPanel.AfterSelect += (s, e) => {
                // Ignored while SetCurrentTab is selecting a node, before SetEditor has run, or
                // when no node is selected. A tag not found in the map sets a null tab.
                if (!settingTab && Editor != null && e.Node != null) Editor.CurrentTab = FindTab((string)e.Node.Tag);
            };
        }

        public TabbedDetailPropertyEditor Editor { get; private set; }
        public TreeView TabsPanel => tabsPanel;

        public void SetEditor(TabbedDetailPropertyEditor editor) {
            Editor = editor;
        }
        public void SetFrameTemplate(object template) {
            var control = template as Control;
            if (control == null) return;
            control.Dock = DockStyle.Fill;
            viewPanel.Controls.Add(control);
        }
        public void SetInfoTemplate(object template) {
            var control = template as Control;
            if (control == null) return;
            control.Dock = DockStyle.Fill;
            infoPanel.Controls.Add(control);
            infoPanel.Visible = true;
        }
        public void SetShowCaption(bool value) {
            tabCaption.Visible = value;
        }
        public void SetShowImages(bool value) {
        }
        public void SetShowRoot(bool value) {
            tabsPanel.ShowRootLines = value;
        }
        public void SetCaption(string value) {
            tabCaption.Text = value;
        }
        public void InitTabsPanel() {
            tabsPanel.Nodes.Clear();
            idToTabMap.Clear();
            // Editor must already be set, because both the tabs and the current tab come from it.
            SetChildsNodes(tabsPanel.Nodes, ((IModelTabbedDetailPropertyEditor)Editor.Model).Tabs);
            SetCurrentTab(Editor.CurrentTab);
        }
        private void SetChildsNodes(TreeNodeCollection nodes, IEnumerable<IModelTabbedDetailPropertyEditorTab> tabs) {
            foreach (IModelTabbedDetailPropertyEditorTab tab in tabs) {
                // The tab id is both the node key, which Nodes.Find searches, and the tag read
                // back on selection.
                TreeNode node = nodes.Add(tab.Id, tab.Caption);
                node.Tag = tab.Id;
                idToTabMap[tab.Id] = tab;
                // Child tabs are filtered by the editor's mode: in View mode those hidden in view
                // mode are left out, and in Edit mode those hidden in edit mode. Top-level tabs
                // are never filtered.
                SetChildsNodes(node.Nodes, tab.Where(t => (Editor.ViewEditMode == ViewEditMode.View && !t.HiddenInViewMode) || (Editor.ViewEditMode == ViewEditMode.Edit && !t.HiddenInEditMode)));
            }
        }
        public void SetCurrentTab(IModelTabbedDetailPropertyEditorTab currentTab) {
            if (currentTab == null) return;
            // Searches the whole tree by key. A tab that is not in the tree, or is already
            // selected, leaves the selection as it is.
            TreeNode node = tabsPanel.Nodes.Find(currentTab.Id, true).FirstOrDefault();
            if (node == null || tabsPanel.SelectedNode == node) return;
            // The flag is reset in finally, so an exception raised during selection cannot leave
            // later user clicks ignored.
            settingTab = true;
            try { tabsPanel.SelectedNode = node; }
            finally { settingTab = false; }
        }
        public void SetExpandType(TabbedExpandTypes type) {
            switch (type) {
                case TabbedExpandTypes.None:
                    tabsPanel.CollapseAll();
                    break;
                case TabbedExpandTypes.All:
                    tabsPanel.ExpandAll();
                    break;
                case TabbedExpandTypes.FirstLevel:
                    // FirstLevel expands only the root nodes; their children keep whatever state
                    // they had.
                    foreach (TreeNode root in tabsPanel.Nodes) root.Expand();
                    break;
            }
        }
        private IModelTabbedDetailPropertyEditorTab FindTab(string id) {
            return id != null && idToTabMap.ContainsKey(id) ? idToTabMap[id] : null;
        }
    }
}
