// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers {
    // The items of single choice actions (the navigation) as a tree: selecting a leaf runs its
    // action with that item (so does a click on the selected leaf). The tree is made again when the items change.
    public class NavigationActionContainer : TreeView, IActionContainer {
        private readonly List<ActionBase> actions = new List<ActionBase>();
        private bool filling;

        /// <summary>
        /// A plain Windows Forms TreeView stands in for the DevExpress navigation control that the
        /// real container uses. Unlike the real one, this stub does not select a node when the
        /// action's SelectedItem changes.
        /// </summary>
        public NavigationActionContainer(string containerId) {
            ContainerId = containerId;
            HideSelection = false;
            AfterSelect += NavigationActionContainer_AfterSelect;
            // A click on the selected leaf shows its view again.
            bool clickOnSelected = false;
            MouseDown += (sender, e) => clickOnSelected = SelectedNode != null && GetNodeAt(e.Location) == SelectedNode;
            NodeMouseClick += (sender, e) => {
                if (clickOnSelected && e.Button == MouseButtons.Left && e.Node == SelectedNode) NavigationActionContainer_AfterSelect(this, new TreeViewEventArgs(e.Node));
            };
        }
        public string ContainerId { get; set; }
        public ReadOnlyCollection<ActionBase> Actions {
            get { return actions.AsReadOnly(); }
        }
        public void Register(ActionBase action) {
            SingleChoiceAction choiceAction = action as SingleChoiceAction;
            if (choiceAction == null || actions.Contains(action)) return;
            actions.Add(action);
            EventHandler<ItemsChangedEventArgs> refill = delegate { Fill(); };
            choiceAction.ItemsChanged += refill;
            Disposed += delegate { choiceAction.ItemsChanged -= refill; };
            Fill();
        }
        // The leaf node of the given item, or null.
        public TreeNode FindNode(ChoiceActionItem item) {
            return FindNode(Nodes, item);
        }
        private static TreeNode FindNode(TreeNodeCollection nodes, ChoiceActionItem item) {
            foreach (TreeNode node in nodes) {
                if (node.Tag == item) return node;
                TreeNode found = FindNode(node.Nodes, item);
                if (found != null) return found;
            }
            return null;
        }
        /// <summary>
        /// Each ItemsChanged rebuilds the whole tree from captions alone, dropping any selection,
        /// and it shows no item images, while the real container shows them.
        /// </summary>
        private void Fill() {
            filling = true;
            BeginUpdate();
            Nodes.Clear();
            foreach (ActionBase action in actions) AddNodes(Nodes, ((SingleChoiceAction)action).Items);
            ExpandAll();
            EndUpdate();
            filling = false;
        }
        private static void AddNodes(TreeNodeCollection nodes, ChoiceActionItemCollection items) {
            foreach (ChoiceActionItem item in items) {
                if (!item.Active) continue;
                TreeNode node = nodes.Add(item.Caption);
                node.Tag = item;
                node.Name = item.Id;
                AddNodes(node.Nodes, item.Items);
            }
        }
        private void NavigationActionContainer_AfterSelect(object sender, TreeViewEventArgs e) {
            ChoiceActionItem item = e.Node != null ? e.Node.Tag as ChoiceActionItem : null;
            if (filling || item == null || item.Items.Count > 0) return;
            foreach (SingleChoiceAction action in actions) {
                if (IsItemOf(action.Items, item)) BarActionBaseItem.Execute(action, () => action.DoExecute(item));
            }
        }
        private static bool IsItemOf(ChoiceActionItemCollection items, ChoiceActionItem item) {
            foreach (ChoiceActionItem child in items) {
                if (child == item || IsItemOf(child.Items, item)) return true;
            }
            return false;
        }
    }
}
