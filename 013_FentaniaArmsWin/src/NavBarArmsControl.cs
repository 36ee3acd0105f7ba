/*
 * A navigation-pane control that turns each top-level item of a single-choice action into a nav
 * bar group and builds a tree list inside a group the first time that group becomes active.
 * InitializeItems must run first: it stores the action and startup model, then CreateARMsGroup
 * either creates the groups or, on later calls, refreshes the trees already built. The dictionary
 * links each opened group to its tree, so the activation handler and the refresh path work on the
 * same trees. Double-clicking a leaf node, or pressing Enter on one, executes the action with that
 * node's item, after an optional yes/no confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.ExpressApp.Win;
using Fentania.Arms.Model;
using Fentania.Utils;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Arms.Win {
    public class NavBarArmsControl : DevExpress.XtraEditors.XtraUserControl {
        SingleChoiceAction _action;
        IModelArm _startupArmItem;
        System.ComponentModel.IContainer components;
        NavBarControl navBarControl;
        ImageList imageList1;
        /// <summary>
        /// An entry is added only when a group's container is first built in
        /// navBarControl_ActiveGroupChanged, so every group with a ControlContainer has a tree
        /// here.
        /// </summary>
        Dictionary<NavBarGroup, TreeList> _navBarGroupAndTreeList = new Dictionary<NavBarGroup, TreeList>();
        public NavBarArmsControl() {
            InitializeComponent();
        }
        /// <summary>
        /// A null action, or one with no items, leaves the fields unchanged and builds no groups.
        /// </summary>
        public void InitializeItems(SingleChoiceAction action, IModelArm startupArmItem) {
            if ((action != null) && (action.Items.Count > 0)) {
                _action = action;
                _startupArmItem = startupArmItem;
                CreateARMsGroup();
            }
        }
        public void CreateARMsGroup() {
            // No groups yet means this is the first build; otherwise the existing trees are
            // refreshed.
            if (navBarControl.Groups.Count == 0) {
                _navBarGroupAndTreeList.Clear();
                // Tag holds the group matching the startup item, and is reset so that an earlier
                // match is not carried over.
                navBarControl.Tag = null;
                foreach (ChoiceActionItem item in _action.Items) {
                    NavBarGroup navBarGroup = new NavBarGroup {
                        Caption = item.Caption,
                        Name = item.Id,
                        GroupStyle = NavBarGroupStyle.ControlContainer
                    };
                    SetNavBarGroupImage(navBarGroup, item.ImageName);
                    navBarControl.Groups.Add(navBarGroup);
                    // The startup group is matched by reference against the Model of an
                    // ArmArmItem; other item types never match.
                    if ((_startupArmItem != null) && (item is ArmArmItem) && (_startupArmItem == (item as ArmArmItem).Model)) {
                        navBarControl.Tag = navBarGroup;
                    }
                }
                // Changing the active group raises ActiveGroupChanged, which builds that group's
                // tree and focuses the startup node.
                if (navBarControl.Tag != null) {
                    navBarControl.ActiveGroup = (NavBarGroup)navBarControl.Tag;
                }
            }
            else {
                // Groups never opened have no container and are skipped. Inactive trees are
                // emptied so they are rebuilt on their next activation, and the active tree is
                // updated in place.
                foreach (NavBarGroup group in this.navBarControl.Groups) { 
                    if (group.ControlContainer != null) {
                        if (group != navBarControl.ActiveGroup) {
                            _navBarGroupAndTreeList[group].ClearNodes();
                        }
                        else {
                            // The group's Name was set to the item's Id, so FindItemByID recovers
                            // the item that the group came from.
                            TreeListHelper.UpdateARMTreeList(_navBarGroupAndTreeList[group], _action.Items.FindItemByID(group.Name));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A null or empty image name falls back to a fixed default key.
        /// </summary>
        void SetNavBarGroupImage(NavElement navBarGroup, string imageName) {
            if(string.IsNullOrEmpty(imageName)) {
                imageName = "ModelEditor_Arm";
            }
            int index = AddImage(imageName);
            // The index is -1 when the loader gave no image, and the group then keeps no image.
            if (index < 0) { return; }
            navBarGroup.SmallImage = imageList1.Images[index];
            navBarGroup.LargeImage = imageList1.Images[index];
        }
        /// <summary>
        /// Images are cached by name in imageList1, so each name is loaded only once. IndexOfKey
        /// returns -1 if nothing was added.
        /// </summary>
        int AddImage(string imageName) {
            if (!imageList1.Images.ContainsKey(imageName)) {
                System.Drawing.Image image = ImageLoader.Instance.GetImageInfo(imageName).Image;
                if (image != null) {
                    imageList1.Images.Add(imageName, image);
                }
            }
            return imageList1.Images.IndexOfKey(imageName);
        }
        void navBarControl_ActiveGroupChanged(object sender, NavBarGroupEventArgs e) {
            if (e.Group.ControlContainer == null) {
                ImageList currentImageList = new ImageList();
                // Each tree gets its own ImageList, which NavBarArmsItemsAdd fills together with
                // the nodes.
                TreeList treeList = CreateTreeList(e.Group.Name, currentImageList);
                TreeListHelper.NavBarArmsItemsAdd(_action.Items.FindItemByID(e.Group.Name), treeList, currentImageList);
                _navBarGroupAndTreeList.Add(e.Group, treeList);
                // Only the group chosen as the startup group gets the startup focus logic.
                if ((navBarControl.Tag != null) && ((NavBarGroup)navBarControl.Tag == e.Group)) {
                    if ((_startupArmItem != null) && (_startupArmItem.StartupItem != null)) {
                        // The search recurses through the child Items for a ViewArmItem whose
                        // Model is the configured startup item.
                        ChoiceActionItem startItem = _action.Items.RecursiveFind(a => a.Items, a => (a is ViewArmItem) && ((a as ViewArmItem).Model == _startupArmItem.StartupItem));
                        if (startItem == null || !startItem.Active || !startItem.Enabled) {
                            // If that item is missing, inactive or disabled, the fallback is the
                            // first active, enabled ViewArmItem found anywhere in the action's
                            // items.
                            startItem = _action.Items.RecursiveFind(a => a.Items, a => a.Active && a.Enabled && a is ViewArmItem);
                        }
                        if (startItem != null) {
                            string itemPath = startItem.GetItemPath();
                            // Nodes are matched on the hidden ItemPath column added in
                            // CreateTreeList.
                            TreeListNode node = treeList.FindNodeByFieldValue("ItemPath", itemPath);
                            if (node != null) {
                                treeList.SetFocusedNode(node);
                            }
                        }
                        else {
                            treeList.SetFocusedNode(treeList.Nodes.FirstNode);
                        }
                    }
                    else {
                        treeList.SetFocusedNode(treeList.Nodes.FirstNode);
                    }
                    
                }
                // The container is set last. From then on, activations of this group take the else
                // branch.
                DevExpress.XtraNavBar.NavBarGroupControlContainer container = new DevExpress.XtraNavBar.NavBarGroupControlContainer() { Dock = DockStyle.Fill };
                container.Controls.Add(treeList);
                e.Group.ControlContainer = container;
            }
            else {
                // An empty tree here is one cleared by CreateARMsGroup, so it is filled again only
                // when its group is shown.
                if (_navBarGroupAndTreeList[e.Group].Nodes.Count == 0) {
                    TreeListHelper.UpdateARMTreeList(_navBarGroupAndTreeList[e.Group], _action.Items.FindItemByID(e.Group.Name));
                }
            }
        }
        /// <summary>
        /// The tree has two columns: a visible Name, and a hidden ItemPath used for node lookup.
        /// </summary>
        TreeList CreateTreeList(string treeListName, ImageList imageList) {
            TreeList ret = new TreeList { Dock = DockStyle.Fill };
            DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn itemPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            // The focused cell uses the system highlight colors, which need the Use flags to take
            // effect.
            ret.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            ret.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            ret.Appearance.FocusedCell.Options.UseBackColor = true;
            ret.Appearance.FocusedCell.Options.UseForeColor = true;
            ret.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {nameColumn, itemPath});

            // Typing jumps to matching nodes and expands parents to show them.
            ret.OptionsBehavior.AllowIncrementalSearch = true;
            ret.OptionsBehavior.Editable = false;
            ret.OptionsBehavior.ExpandNodesOnIncrementalSearch = true;
            ret.OptionsView.ShowColumns = false;
            ret.OptionsView.ShowHorzLines = false;
            ret.OptionsView.ShowIndicator = false;
            ret.OptionsView.ShowVertLines = false;
            ret.Name = treeListName;
            ret.SelectImageList = imageList;

            nameColumn.Caption = "Name";
            nameColumn.FieldName = "Name";
            nameColumn.Visible = true;
            itemPath.Caption = "ItemPath";
            itemPath.FieldName = "ItemPath";
            itemPath.Visible = false;

            ret.MouseDoubleClick += new MouseEventHandler(TreeList1MouseDoubleClick);
            ret.KeyDown += new KeyEventHandler(treeList1_KeyDown);
            return ret;
        }
        void treeList1_KeyDown(object sender, KeyEventArgs e) {
            // The cast holds because this handler is attached only to trees made in
            // CreateTreeList.
            TreeList treeList = (TreeList)sender;
            if (e.KeyData == Keys.Return && treeList.Selection.Count > 0 && treeList.Selection[0] != null) {
                // Nothing is executed if nothing is selected, which can happen when a tree has no
                // focused node.
                Execute(treeList.Selection[0]);
            }
        }
        /// <summary>
        /// The hit test uses the click position, so a double-click on empty space finds no node and
        /// does nothing.
        /// </summary>
        void TreeList1MouseDoubleClick(object sender, MouseEventArgs e) {
            System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
            TreeListHitInfo info = ((TreeList)sender).CalcHitInfo(pt);
            if (info.Node != null) {
                Execute(info.Node);
            }
        }
        /// <summary>
        /// Nodes with children act as folders and are ignored, so only leaves execute. Nodes whose
        /// Tag is not a ChoiceActionItem are ignored as well.
        /// </summary>
        public void Execute(TreeListNode node) {
            if (node == null) {
                throw new ArgumentNullException("node");
            }
            if (node.Nodes.Count > 0) {
                return;
            }
            ChoiceActionItem item = node.Tag as ChoiceActionItem;
            if (item == null) { return; }
            if (!IsConfirmed(item)) { return; }
            _action.DoExecute(item);
        }
        /// <summary>
        /// A prompt is shown only for an ActionArmItem that has an Action with a non-empty
        /// formatted confirmation message. A Yes answer proceeds, and any other answer cancels.
        /// </summary>
        protected virtual bool IsConfirmed(ChoiceActionItem item) {
            if (!(item is ActionArmItem)) {
                return true;
            }
            bool isConfirmed = true;
            ActionBase armAction = (item as ActionArmItem).Action;
            if (armAction == null) {
                return true;
            }
            string confirmationMessage = armAction.GetFormattedConfirmationMessage();
            if (!string.IsNullOrEmpty(confirmationMessage)) {
                isConfirmed = WinApplication.Messaging.GetUserChoice(confirmationMessage, armAction.Caption, MessageBoxButtons.YesNo) == DialogResult.Yes;
            }
            return isConfirmed;
        }
        /// <summary>
        /// components owns imageList1, which was created with that container, so disposing it
        /// releases the cached images.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// ExpandedWidth comes from resources; if that resource is absent, the nullable cast yields
        /// null and the width becomes 0.
        /// </summary>
        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavBarArmsControl));
            this.navBarControl = new NavBarControl();
            this.imageList1 = new ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            this.navBarControl.ActiveGroup = null;
            resources.ApplyResources(this.navBarControl, "navBarControl");
            this.navBarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = ((int?)(resources.GetObject("resource.ExpandedWidth"))).GetValueOrDefault();
            this.navBarControl.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.navBarControl.StoreDefaultPaintStyleName = false;
            this.navBarControl.ActiveGroupChanged += new NavBarGroupEventHandler(this.navBarControl_ActiveGroupChanged);
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl);
            this.Name = "NavBarArmsControl";
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
