/*
 * Shows a hierarchy of choice action items as a single-selection tree and runs the action for a
 * double-clicked leaf node. SetNavigationActionItems stores the action and items. BuildControl
 * then clears the tree, and CreateItems appends one node per item recursively, tagging each node
 * with its item. Node icons come from one ImageList. AddImage fills it by name through
 * ImageLoader, so each image is loaded once and then reused by later nodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fentania.Arms;

namespace Fentania.Arms.Win.Old {
    public sealed class TreeListArmsNavigationControl : TreeListNavigationControl {
        private ChoiceActionItemCollection actionItems;
        private SingleChoiceAction action;
        private ImageList imageList;
        public TreeListArmsNavigationControl(SingleChoiceAction action){
            this.action = action;
            imageList = new ImageList();
            // These are preloaded in this order so that index 1 is ArmFolder and index 2 is
            // ArmItem, which CreateItems relies on. That holds only when the first three images
            // all load.
            AddImage("Arm");
            AddImage("ArmFolder");
            AddImage("ArmItem");
            AddImage("ArmExpandAll");
            AddImage("ArmCollapseAll");
            AddImage("MenuBar_Refresh");
            SelectImageList = imageList;
            StateImageList = null;
            this.OptionsSelection.MultiSelect = false;
            this.MouseDoubleClick += TreeListArmsNavigationControl_MouseDoubleClick;
        }

        private void TreeListArmsNavigationControl_MouseDoubleClick(object sender, MouseEventArgs e) {
            Point pt = new Point(e.X, e.Y);
            // Hit testing maps the click point to a node; a click on empty space leaves info.Node
            // null, so nothing runs.
            TreeListHitInfo info = this.CalcHitInfo(pt);
            if (info.Node != null)
            {
                Execute(info.Node);
            }
        }

        public void Execute(TreeListNode node)
        {
            if (node == null) throw new ArgumentNullException("node");
            // Nodes with children act as folders, so only leaf nodes whose Tag holds a
            // ChoiceActionItem reach the action.
            if (node.Nodes.Count > 0)
            {
                return;
            }
            ChoiceActionItem item = node.Tag as ChoiceActionItem;
            if (item == null)
            {
                return;
            }
            action.DoExecute(item);
        }

        public void SetNavigationActionItems(ChoiceActionItemCollection actionItems, SingleChoiceAction action) {
            Guard.ArgumentNotNull(action, "action");
            this.action = action;
            this.actionItems = actionItems;
            // actionItems must not be null here, since BuildControl enumerates it.
            BuildControl();
        }

        private void BuildControl(){
            Nodes.Clear();
            foreach (ChoiceActionItem item in actionItems){
                CreateItems(item, null);
            }
        }

        private void CreateItems(ChoiceActionItem actionItem, TreeListNode parentNode){
            TreeListNode node = AppendNode(new object[] {actionItem.Caption}, parentNode, actionItem);
            if (actionItem is ArmItem){
                node.SelectImageIndex = 2;
                node.ImageIndex = 2;
                node.StateImageIndex = 2;
            }
            else if (actionItem is ArmFolderItem){
                node.SelectImageIndex = 1;
                node.ImageIndex = 1;
                node.StateImageIndex = 1;
            }
            // An ImageName that resolves overrides the type-based icon; otherwise the index set
            // above, or the default, stays.
            SetTreeListNodeImage(node, actionItem.ImageName);
            foreach (ChoiceActionItem innerActionItem in actionItem.Items){
                CreateItems(innerActionItem, node);

            }
        }
        private void SetTreeListNodeImage(TreeListNode node, string imageName){
            if (string.IsNullOrEmpty(imageName)){
                return;
            }
            int imageIndex = AddImage(imageName);
            if (imageIndex < 0){
                return;
            }
            node.SelectImageIndex = imageIndex;
            node.ImageIndex = imageIndex;
            node.StateImageIndex = imageIndex;

        }

        private int AddImage(string imageName){
            if (!imageList.Images.ContainsKey(imageName)){
                Image image = ImageLoader.Instance.GetImageInfo(imageName).Image;
                if (image != null){
                    imageList.Images.Add(imageName, image);
                }
            }
            // IndexOfKey yields -1 when the image could not be loaded and so was never added.
            return imageList.Images.IndexOfKey(imageName);
        }
    }
}
