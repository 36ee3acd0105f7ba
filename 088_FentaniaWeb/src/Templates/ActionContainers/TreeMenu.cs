/*
 * Renders the items of one single-choice action as a Web Forms tree and keeps the tree selection
 * and the action's selected item in step. Register stores the action, rebuilds the nodes from its
 * items and subscribes to its SelectedItemChanged event. When the user selects a node, its value
 * is resolved back to an item, which is then executed. When the action's selection changes, the
 * matching node is marked selected. Node values are item ids, and these ids link the two
 * directions.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Permissions;
using System.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Templates;

namespace Fentania.Web.Templates.ActionContainers {
    /// <summary>
    /// Callers and subclasses must hold Minimal ASP.NET hosting permission. ToolboxData gives the
    /// markup a designer inserts for this control.
    /// </summary>
    [
    AspNetHostingPermission(SecurityAction.Demand,Level=AspNetHostingPermissionLevel.Minimal),
    AspNetHostingPermission(SecurityAction.InheritanceDemand,Level=AspNetHostingPermissionLevel.Minimal),
    ToolboxData("<{0}:TreeMenu runat=\"server\"> </{0}:TreeMenu>")
    ]
    public class TreeMenu : TreeView, IActionContainer, IDisposable, ISupportUpdate {
        private const string ArmIconName = "Arm";
        private const string ArmFolderIconName = "ArmFolder";
        private const string ArmItemIconName = "ArmItem";
        //
        // Constructors
        public TreeMenu() {
            SelectedNodeChanged += new EventHandler(TreeView_SelectedNodeChanged);
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<ActionBase> Actions {
            get {
                // Builds a new one-element wrapper around the registered action on every call.
                return new System.Collections.ObjectModel.ReadOnlyCollection<ActionBase>(new ActionBase[] { m_ArmAction });
            }
        }
        private string m_ContainerId;
        public string ContainerId {
            get { return m_ContainerId; }
            set { m_ContainerId = value; }
        }
        //
        // Methods
        private SingleChoiceAction m_ArmAction;
        /// <summary>
        /// Any action that is not a SingleChoiceAction is ignored. Detaching from the previous
        /// action before replacing it stops that old action from moving this tree's selection.
        /// </summary>
        public void Register(ActionBase action) {       
            SingleChoiceAction singleChoiceAction = action as SingleChoiceAction;
            if(singleChoiceAction != null) {
                BeginUpdate();
                try {
                    if(m_ArmAction != null) {
                        m_ArmAction.SelectedItemChanged -= new EventHandler(OnSelectedItemChanged);
                    }
                    m_ArmAction = singleChoiceAction;
                    CreateArmTree();
                    m_ArmAction.SelectedItemChanged += new EventHandler(OnSelectedItemChanged);
                } finally {
                    EndUpdate();
                }
            }
        }

        public override void Dispose() {
            if(m_ArmAction != null) {
                m_ArmAction.SelectedItemChanged -= new EventHandler(OnSelectedItemChanged);
            }
            base.Dispose();
        }

        void OnSelectedItemChanged(object sender, EventArgs e) {
            UpdateSelectedNode();
        }

        /// <summary>
        /// Nothing happens when there is no selected item or no node carries its id, for example
        /// when the item was disabled and so never got a node.
        /// </summary>
        void UpdateSelectedNode() {
            if(m_ArmAction.SelectedItem != null) {
                TreeNode selectedNode = FindNodeByAction(m_ArmAction.SelectedItem);
                if(selectedNode != null) {
                    selectedNode.Selected = true;
                }
            }
        }

        TreeNode FindNodeByAction(ChoiceActionItem actionItem) {
            if(actionItem == null) {
                throw new ArgumentNullException("actionItem");
            }
            return FindNodeByAction(Nodes, actionItem);
        }

        /// <summary>
        /// Depth-first search that returns the first node whose value equals the id under ordinal,
        /// case-sensitive comparison. FindActionById, which works in the other direction, ignores
        /// case.
        /// </summary>
        static TreeNode FindNodeByAction(TreeNodeCollection nodes, ChoiceActionItem actionItem) {
            if(nodes == null) {
                throw new ArgumentNullException("nodes");
            }
            if(actionItem == null) {
                throw new ArgumentNullException("actionItem");
            }
            for(int i = 0; i < nodes.Count; i++) {
                if(nodes[i].Value == actionItem.Id) {
                    return nodes[i];
                } else {
                    TreeNode node = FindNodeByAction(nodes[i].ChildNodes, actionItem);
                    if(node != null) {
                        return node;
                    }
                }
            }
            return null;
        }

        void CreateArmTree() {
            Nodes.Clear();
            CreateArmBranch(Nodes, m_ArmAction.Items, true);
            // Reapplies the action's current selection to the freshly built nodes.
            UpdateSelectedNode();
        }
        static void CreateArmBranch(TreeNodeCollection treeItems, ChoiceActionItemCollection armItems, bool armLevel) {
            foreach(ChoiceActionItem armItem in armItems) {
                // A disabled item is skipped together with its whole subtree.
                if(armItem.Enabled) {
                    TreeNode treeItem = new TreeNode();
                    treeItem.Text = armItem.Caption;
                    treeItem.Value = armItem.Id;
                    bool hasChildren = armItem.Items.Count > 0;
                    if(hasChildren) {
                        // Clicking a node that has children only expands it and does not raise
                        // SelectedNodeChanged, so only leaf nodes execute the action.
                        treeItem.SelectAction = TreeNodeSelectAction.Expand;
                    }
                    string imageName = GetImageName(armItem, armLevel);
                    ImageInfo imageInfo = ImageLoader.Instance.GetImageInfo(imageName);
                    // The image URL is set only when the loader finds the image. Otherwise the
                    // node has no image.
                    if(!imageInfo.IsEmpty) {
                        treeItem.ImageUrl = imageInfo.ImageUrl;
                    }
                    treeItems.Add(treeItem);
                    CreateArmBranch(treeItem.ChildNodes, armItem.Items, false);
                }
            }
        }
        /// <summary>
        /// Example: an item with ImageName "Save" uses that name. Without an image name, a
        /// top-level item gets Arm, a nested item with children gets ArmFolder, and a nested leaf
        /// gets ArmItem.
        /// </summary>
        static string GetImageName(ChoiceActionItem childAction, bool armLevel) {
            if(childAction == null) {
                throw new ArgumentNullException("childAction");
            }
            if(childAction.ImageName != null && childAction.ImageName.Length > 0) {
                return childAction.ImageName;
            } else {
                if(armLevel) {
                    return ArmIconName;
                }
                bool hasChildren = childAction.Items.Count > 0;
                if(hasChildren) {
                    return ArmFolderIconName;
                }
                return ArmItemIconName;
            }
        }
        public void BeginUpdate() {
        }
        public void EndUpdate() {
        }
        //
        // Events
        protected void TreeView_SelectedNodeChanged(object sender, EventArgs e) {
            // Maps the postback's selected node back to an item by id and executes it. A node
            // whose id matches no item does nothing.
            if(SelectedNode != null) {
                ChoiceActionItem actionById = FindActionById(m_ArmAction.Items, SelectedNode.Value);
                if(actionById != null) {
                    this.m_ArmAction.DoExecute(actionById);
                }
            }
        }
       ChoiceActionItem FindActionById(ChoiceActionItemCollection actions, string actionId) {
            for(int i = 0; i < actions.Count; i++) {
                // The search is preorder: each item is compared before its children, and its
                // children before its next sibling. The first match is returned.
                if(String.Equals(actions[i].Id, actionId, StringComparison.OrdinalIgnoreCase)) {
                    return actions[i];
                }
                var subItemsAction = FindActionById(actions[i].Items, actionId);
                if(subItemsAction != null) {
                    return subItemsAction;
                }
            }
            return null;
        }
    }
}
