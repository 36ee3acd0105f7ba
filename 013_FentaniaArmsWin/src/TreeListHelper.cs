/*
 * Static helpers that fill a DevExpress TreeList from a hierarchy of ChoiceActionItems and load
 * node images into an ImageList by name. Each public entry point writes the tree list, image list
 * and sometimes the action into static fields, and the private helpers read those fields. As a
 * result, a helper only works on whatever the most recent entry point stored. Before a rebuild,
 * the column-1 value (the item path) of the focused node and of every reachable expanded node is
 * saved. After the nodes are recreated, those values are looked up again to restore expansion and
 * focus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;

namespace Fentania.Arms.Win
{
    static class TreeListHelper
    {
        /// <summary>
        /// Shared state. Private methods read these fields instead of taking parameters.
        /// </summary>
        private static TreeList _treeList;
        private static ImageList _imageList;
        private static SingleChoiceAction _action;

        /// <summary>
        /// Stores all three arguments, resets the image list, then rebuilds the tree with one root
        /// node per action item.
        /// </summary>
        public static void TreeListArmsItemsAdd(SingleChoiceAction action, TreeList treeList, ImageList imageList)
        {
            _treeList = treeList;
            _action = action;
            _imageList = imageList;
            InitializeImage();
            CreateARMs();
        }

        /// <summary>
        /// Children of parentItem become root nodes; parentItem itself gets no node. A null or
        /// childless parent returns before any state changes. _action is not set here.
        /// </summary>
        public static void NavBarArmsItemsAdd(ChoiceActionItem parentItem, TreeList treeList, ImageList imageList)
        {
            if (parentItem == null || parentItem.Items.Count <= 0)
            {
                return;
            }
            
            if (treeList == null)
            {
                throw new ArgumentNullException("treeList");
            }

            _treeList = treeList;
            _imageList = imageList;
            InitializeImage();
            CreateARM(null, parentItem);
        }

        /// <summary>
        /// When every image loads, Arm gets index 0, ArmFolder 1 and ArmItem 2. These are the
        /// indexes CreateARM assigns to item and folder nodes.
        /// </summary>
        private static void InitializeImage()
        {
            _imageList.Images.Clear();
            AddImage("Arm"); 
            AddImage("ArmFolder"); 
            AddImage("ArmItem"); 
            AddImage("ArmExpandAll"); 
            AddImage("ArmCollapseAll");
            AddImage("MenuBar_Refresh");
        }

        /// <summary>
        /// Builds from _action, so TreeListArmsItemsAdd must have set it.
        /// </summary>
        private static void CreateARMs()
        {
            object focusedNodeValue = null;
            if (_treeList.FocusedNode != null)
            {
                focusedNodeValue = _treeList.FocusedNode.GetValue(_treeList.Columns[1].FieldName);
            }
            List<object> nodesPath = new List<object>();
            TreeListExpanded(_treeList.Nodes, nodesPath);

            DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(@"Начинаю заполнять АРМы");
            _treeList.ClearNodes();
            TreeListNode node;
            foreach (ChoiceActionItem actionItem in _action.Items)
            {
                DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText("АРМ '{0}'", actionItem.Caption);
                // Column 0 holds the caption and column 1 the item path. The path is the key used
                // below to find nodes again.
                node = _treeList.AppendNode(new object[] { actionItem.Caption, actionItem.GetItemPath() }, null);
                node.Tag = actionItem;
                SetTreeListNodeImage(node, actionItem.ImageName);
                CreateARM(node, actionItem);
                // Focus is cleared after each root is built; the saved focus is restored at the
                // end.
                _treeList.FocusedNode = null;
            }
            DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(@"Завершил заполнять АРМы");

            TreeListNode node2;
            // A saved path with no matching node in the new tree is skipped.
            foreach (object nodeValue in nodesPath)
            {
                node2 = _treeList.FindNodeByFieldValue(_treeList.Columns[1].FieldName, nodeValue);
                if (node2 != null)
                {
                    node2.Expanded = true;
                }
            }
            TreeListNode focusedNode;
            if (focusedNodeValue != null)
            {
                focusedNode = _treeList.FindNodeByFieldValue(_treeList.Columns[1].FieldName, focusedNodeValue);
                if (focusedNode != null)
                {
                    _treeList.SetFocusedNode(focusedNode);
                }
            }
        }

        /// <summary>
        /// Recursively appends the active children of parentItem under parentNode; a null
        /// parentNode means root level. A disabled item is skipped together with its whole subtree,
        /// and each Enabled key that is false is logged. The type-based image index is set first.
        /// SetTreeListNodeImage then overrides it if the item's ImageName loads.
        /// </summary>
        private static void CreateARM(TreeListNode parentNode, ChoiceActionItem parentItem)
        {
            if (parentItem == null || parentItem.Items.Count <= 0)
            {
                return;
            }

            TreeListNode node;
            foreach (ChoiceActionItem item in parentItem.Items.Where(a => a.Active))
            {
                if (!item.Enabled)
                {
                    DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(@"{0} '{1}' пропущен по причине:", item.GetType().FullName, item);
                    foreach (String key in item.Enabled.GetKeys().Where(key => !item.Enabled[key]))
                    {
                        DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText("\t'{0}': {1}", key, item.Enabled[key]);
                    }
                    continue;
                }
                node = _treeList.AppendNode(new object[] { item.Caption, item.GetItemPath() }, parentNode);
                node.Tag = item;
                if (item is ArmItem)
                {
                    node.SelectImageIndex = 2;
                    node.ImageIndex = 2;
                    node.StateImageIndex = 2;
                }
                else if (item is ArmFolderItem)
                {
                    node.SelectImageIndex = 1;
                    node.ImageIndex = 1;
                    node.StateImageIndex = 1;
                }
                SetTreeListNodeImage(node, item.ImageName);
                CreateARM(node, item);
            }
        }

        /// <summary>
        /// Rebuilds from parentItem's children, which become roots. The image list is taken from
        /// the tree's SelectImageList and is not reset, so images added earlier keep their indexes.
        /// </summary>
        public static void UpdateARMTreeList(TreeList treeList, ChoiceActionItem parentItem)
        {
            if (treeList == null)
            {
                throw new ArgumentNullException("treeList");
            }

            object focusedNodeValue = null;
            if (treeList.FocusedNode != null)
            {
                focusedNodeValue = treeList.FocusedNode.GetValue(treeList.Columns[1].FieldName);
            }
            _treeList = treeList;
            _imageList = (ImageList)treeList.SelectImageList;
            List<object> nodesPath = new List<object>();
            TreeListExpanded(_treeList.Nodes, nodesPath);

            treeList.ClearNodes();
            CreateARM(null, parentItem);

            TreeListNode node;
            foreach (object nodeValue in nodesPath)
            {
                node = _treeList.FindNodeByFieldValue(_treeList.Columns[1].FieldName, nodeValue);
                if (node != null)
                {
                    node.Expanded = true;
                }
            }
            TreeListNode focusedNode;
            if (focusedNodeValue != null)
            {
                focusedNode = treeList.FindNodeByFieldValue(_treeList.Columns[1].FieldName, focusedNodeValue);
                if (focusedNode != null)
                {
                    treeList.SetFocusedNode(focusedNode);
                }
            }
        }

        /// <summary>
        /// Depth-first pass that records column-1 values of expanded nodes. Children of collapsed
        /// nodes are not visited. Example: root A expanded with children B expanded and C collapsed
        /// yields [A, B]; an expanded node under C would not be recorded.
        /// </summary>
        private static void TreeListExpanded(TreeListNodes treeListNodes, ICollection<object> nodesPath)
        {
            if (treeListNodes == null)
            {
                return;
            }
            if (treeListNodes.Count > 0)
            {
                foreach (TreeListNode item in treeListNodes)
                {
                    if (item.Expanded)
                    {
                        nodesPath.Add(item.GetValue(_treeList.Columns[1].FieldName));
                        TreeListExpanded(item.Nodes, nodesPath);
                    }
                }
            }
        }

        /// <summary>
        /// Returns without change for a null node, an empty name, or an image that could not be
        /// loaded.
        /// </summary>
        private static void SetTreeListNodeImage(TreeListNode node, String imageName)
        {
            if (String.IsNullOrEmpty(imageName) || node == null)
            {
                return;
            }

            int imageIndex = AddImage(imageName);
            if (imageIndex < 0)
            {
                return;
            }

            node.SelectImageIndex = imageIndex;
            node.ImageIndex = imageIndex;
            node.StateImageIndex = imageIndex;
        }

        /// <summary>
        /// The image is loaded only when its key is absent, so repeated names reuse one entry.
        /// IndexOfKey gives -1 when the loader returned no image.
        /// </summary>
        private static int AddImage(String imageName)
        {
            if (!_imageList.Images.ContainsKey(imageName))
            {
                Image image = ImageLoader.Instance.GetImageInfo(imageName).Image;

                if (image != null)
                {
                    _imageList.Images.Add(imageName, image);
                }
            }
            return _imageList.Images.IndexOfKey(imageName);
        }
    }
}
