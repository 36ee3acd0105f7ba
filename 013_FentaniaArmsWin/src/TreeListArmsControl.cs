/*
 * Windows Forms user control showing the arms' choice-action items in one TreeList.
 * InitializeItems stores the SingleChoiceAction and has TreeListHelper fill the tree. The key and
 * double-click handlers pass a node to Execute, which runs the node's item through that stored
 * action. So InitializeItems must have run with a non-null action before any node is executed.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fentania.Arms.Model;
using Fentania.Utils;

namespace Fentania.Arms.Win {
    /// <summary>
    /// The arms as one fixed tree (ArmsStyle.FixedList): every arm a root node, its folders and
    /// items below; a leaf runs on double click or Enter. The first fill focuses the startup item.
    /// </summary>
    public class TreeListArmsControl : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Null until InitializeItems first gets an action; that null is how the first fill is
        /// detected.
        /// </summary>
        SingleChoiceAction _action;
        /// <summary>
        /// Passed to TreeListHelper on each fill and set as the tree's SelectImageList.
        /// </summary>
        readonly ImageList imageList = new ImageList();
        public TreeListArmsControl() {
            TreeList = new TreeList { Dock = DockStyle.Fill, Name = "treeList" };
            // Column 0 shows Name; the hidden ItemPath column lets InitializeItems find a node by
            // an item's path.
            TreeList.Columns.Add().FieldName = "Name";
            TreeList.Columns.Add().FieldName = "ItemPath";
            TreeList.Columns[1].Visible = false;
            TreeList.OptionsBehavior.Editable = false;
            TreeList.OptionsView.ShowColumns = false;
            TreeList.SelectImageList = imageList;
            TreeList.MouseDoubleClick += TreeList_MouseDoubleClick;
            TreeList.KeyDown += TreeList_KeyDown;
            Controls.Add(TreeList);
        }
        public TreeList TreeList { get; private set; }
        /// <summary>
        /// A null action leaves the tree and the stored action unchanged. Later calls fill the tree
        /// again through TreeListHelper, but the startup item is focused only on the first fill.
        /// </summary>
        public void InitializeItems(SingleChoiceAction action, IModelArm startupArmItem) {
            if (action == null) {
                return;
            }
            bool firstFill = _action == null;
            _action = action;
            TreeListHelper.TreeListArmsItemsAdd(action, TreeList, imageList);
            if (firstFill && startupArmItem != null && startupArmItem.StartupItem != null) {
                // Looks through all nested items for the ViewArmItem whose Model is the startup
                // arm's StartupItem; that item's path then locates its node.
                ChoiceActionItem startItem = action.Items.RecursiveFind(a => a.Items, a => (a is ViewArmItem) && ((a as ViewArmItem).Model == startupArmItem.StartupItem));
                TreeListNode node = startItem != null ? TreeList.FindNodeByFieldValue("ItemPath", startItem.GetItemPath()) : null;
                if (node != null) {
                    TreeList.SetFocusedNode(node);
                }
            }
        }
        void TreeList_KeyDown(object sender, KeyEventArgs e) {
            // KeyData includes modifiers, so only plain Enter runs the focused node.
            if (e.KeyData == Keys.Return && TreeList.FocusedNode != null) {
                Execute(TreeList.FocusedNode);
            }
        }
        void TreeList_MouseDoubleClick(object sender, MouseEventArgs e) {
            // The click point is hit-tested, so a double click on empty space, where Node is null,
            // does nothing.
            TreeListHitInfo info = TreeList.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (info.Node != null) {
                Execute(info.Node);
            }
        }
        /// <summary>
        /// Only a leaf holding an item runs it.
        /// </summary>
        public void Execute(TreeListNode node) {
            if (node == null) {
                throw new ArgumentNullException("node");
            }
            ChoiceActionItem item = node.Tag as ChoiceActionItem;
            // Nodes with children and nodes whose Tag is not a ChoiceActionItem are skipped.
            if (node.Nodes.Count > 0 || item == null) {
                return;
            }
            // Uses the action stored by InitializeItems.
            _action.DoExecute(item);
        }
    }
}
