/*
 * Shows the application's navigation items as a tree with a check image on each node, and converts
 * the checked nodes to and from a NavigationAccessList of slash-separated ID paths. Setting
 * Application rebuilds the tree from the model. Setting Info clears every check and then checks
 * each node whose path is listed. Clicking a state image, or pressing Space on the focused node,
 * toggles that node, copies its state to its descendants, recomputes the ancestor groups, rebuilds
 * Info from the tree and raises ValueChanged. The selectionUpdating and isCustomUpdate flags stop
 * these two directions from feeding back into each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.ExpressApp.Security;
namespace Fentania.Arms.Win.Editors {
	[ToolboxItem(false)]
	public partial class NavigationPermissionEditControl : XtraUserControl {
		public const string NavigationItemsElementName = "NavigationItems";
		public const string GroupElementName = "Group";
		public const string ItemElementName = "Item";
		private const string NavigationGroupIconName = "NavigationGroup";
		/// <summary>
		/// SetFlagForCorrect sets this before each toggle. While it is false,
		/// CorrectParentNodeState returns at once, so ancestors are recomputed only after toggling
		/// a node that has a parent.
		/// </summary>
		private bool correct = false;
		private XafApplication m_Application = null;
		private NavigationAccessList m_AccessInfo = null;
		/// <summary>
		/// True while Info is loaded into the tree, so OnValueChanged raises nothing for changes
		/// the user did not make.
		/// </summary>
		private bool selectionUpdating = false;
		/// <summary>
		/// True while SetNextState assigns Info itself, so the Info setter does not reload the
		/// selection it was just built from.
		/// </summary>
		private bool isCustomUpdate = false;
		/// <summary>
		/// Tag object on each tree node, holding its ID segment, its check state and whether it is
		/// a group. IsGroup is fixed at construction.
		/// </summary>
		private class SelectionInfo {
			private string m_ID = String.Empty;
			private bool m_Selected = false;
			private bool m_IsGroup = false;
			public string ID {
				get { return m_ID; }
				set { m_ID = value; }
			}
			public bool Selected {
				get { return m_Selected; }
				set { m_Selected = value; }
			}
			public bool IsGroup {
				get { return m_IsGroup; }
			}
			public SelectionInfo(string id) {
				this.m_ID = id;
				this.m_Selected = false;
				this.m_IsGroup = false;
			}
			public SelectionInfo(string id, bool state)
				: this(id) {
				this.m_Selected = state;
			}
			public SelectionInfo(string id, bool state, bool isGroup)
				: this(id, state) {
				this.m_IsGroup = isGroup;
			}
		}
		public NavigationPermissionEditControl() {
			InitializeComponent();
			// The images are added in the order of the indices GetIconIndex returns: 0 unchecked,
			// 1 checked item, 2 group with all children checked, 3 group with only some children
			// checked.
			StateImageList.Images.Clear();
			AddImage(StateImageList, "TreeNodeNotSelected");
			AddImage(StateImageList, "TreeNodeSelected");
			AddImage(StateImageList, "TreeNodeSelectedChildren");
			AddImage(StateImageList, "TreeNodeНаsExcludedChildren");
			IconsImageList.TransparentColor = Color.Empty;
			IconsImageList.Images.Clear();
			AddImage(IconsImageList, NavigationGroupIconName);
			// If any image failed to load, the count is below four and the indices would not line
			// up, so the tree uses the resource image list instead.
			if (StateImageList.Images.Count != 4) {
				NavigationItemsTreeList.StateImageList = DefaultStateImageList; 
			}
		}
		public XafApplication Application {
			set {
				m_Application = value;
				UpdateNavigationItemsTreeList();
			}
		}
		public NavigationAccessList Info {
			get { return m_AccessInfo; }
			set {
				m_AccessInfo = value;
				if(!isCustomUpdate) {
					selectionUpdating = true;
					UpdateSelectionInfo();
					selectionUpdating = false;
				}
			}
		}
		public event EventHandler ValueChanged;
		protected void OnValueChanged(EventArgs e) {
			if(selectionUpdating) {
				return;
			}
			if(ValueChanged != null) {
				ValueChanged(this, e);
			}
		}
		private void UpdateNavigationItemsTreeList() {
			// EndUpdate sits in the finally block, so the tree is not left locked if reading the
			// model throws.
			try {
				NavigationItemsTreeList.BeginUpdate();
				NavigationItemsTreeList.ClearNodes();
				if(m_Application != null && m_Application.Model != null) {
					IModelRootNavigationItems items = ((IModelApplicationNavigationItems)m_Application.Model).NavigationItems;
					if(items != null) {
						// Only the children of the first node under the model's navigation items
						// become top-level tree nodes. That first node gets no tree node of its
						// own.
						for(int i = 0; i < items.GetNode(0).NodeCount; i++) {
							CreateNodesRecursive(items.GetNode(0).GetNode(i), null);
						}
					}
				}
				if(NavigationItemsTreeList.Nodes.Count > 0) {
					NavigationItemsTreeList.FocusedNode = NavigationItemsTreeList.Nodes[0];
				}
			}
			finally {
				NavigationItemsTreeList.EndUpdate();
			}
		}
		private void UpdateSelectionInfo() {
			NavigationItemsTreeList.BeginUpdate();
			// Clearing all flags first makes SetCheckedNode's toggle turn each listed node on
			// rather than off.
			ClearSelectionInfo();
			if(Info != null) {
				foreach(TreeListNode node in NavigationItemsTreeList.Nodes) {
					SetCheckNodeTreeList(node);
				}
			}
			NavigationItemsTreeList.EndUpdate();
			NavigationItemsTreeList.Refresh();
		}
		private void SetCheckNodeTreeList(TreeListNode node) {
			// A node matches only by its full path from the root, for example A/B/C. Children are
			// visited whether or not their parent matched.
			if (Info.Items.Contains(GetIdPath(node))) {
				SetCheckedNode((SelectionInfo)node.Tag, node);
			}
			foreach (TreeListNode childNode in node.Nodes) {
				SetCheckNodeTreeList(childNode);
			}
		}
		private TreeListNode FindTreeListNode(string id, TreeListNode node) {
			if(node == null) {
				foreach(TreeListNode target in NavigationItemsTreeList.Nodes) {
					SelectionInfo info = target.Tag as SelectionInfo;
					if(info != null && info.ID == id) {
						return target;
					}
				}
			}
			else {
				foreach(TreeListNode target in node.Nodes) {
					SelectionInfo info = target.Tag as SelectionInfo;
					if(info != null && info.ID == id) {
						return target;
					}
				}
			}
			return null;
		}
		private void ClearSelectionInfo() {
			foreach(TreeListNode node in NavigationItemsTreeList.Nodes) {
				SetSelectionStateRecursive(node, false);
			}
		}
		private void SetSelectionStateRecursive(TreeListNode node, bool state) {
			if(node != null && node.Tag != null) {
				SelectionInfo info = node.Tag as SelectionInfo;
				if(info != null) {
					info.Selected = state;
				}
			}
			foreach(TreeListNode item in node.Nodes) {
				SetSelectionStateRecursive(item, state);
			}
		}
		/// <summary>
		/// For a checked group with 3 children, this returns 3 when 2 of them are checked and 2
		/// when all 3 are. A checked group with no children is unchecked here and gets 0. A node
		/// without a SelectionInfo tag gets -1.
		/// </summary>
		private int GetIconIndex(TreeListNode node) {
			if (node.Tag != null) {
				SelectionInfo info = node.Tag as SelectionInfo;
				if (info != null) {
					if (info.IsGroup) {
						if (info.Selected) {
							if (node.HasChildren) {
								List<SelectionInfo> selectedChildren = GetSelectedChildren(node);
								return node.Nodes.Count == selectedChildren.Count ? 2 : 3;
							}
							else {
								info.Selected = false;
								return 0;
							}
						} else {
							return 0;
						}
					}
					else {
						return info.Selected ? 1 : 0;
					}
				}
			}
			return -1;
		}
		private void SetNodeStateImage(TreeListNode node) {
			if (node == null) return;
			int iconIndex = GetIconIndex(node);
			if(node.StateImageIndex != iconIndex) {
				node.StateImageIndex = iconIndex;
			}
		}
		/// <summary>
		/// The tree calls this as it paints each node, so the image follows the current flags at
		/// every paint.
		/// </summary>
		private void NavigationItemsTreeList_GetStateImage(object sender, GetStateImageEventArgs e) {
			int iconIndex = GetIconIndex(e.Node);
			if(e.NodeImageIndex != iconIndex) {
				e.NodeImageIndex = iconIndex;
			}
		}
		private void NavigationItemsTreeList_StateImageClick(object sender, NodeClickEventArgs e) {
			SetFlagForCorrect(e.Node);
			SetNextState(e.Node);
		}
		private void SetFlagForCorrect(TreeListNode node) {
			if(node.ParentNode != null) {
				correct = true;
			} else {
				correct = false;
			}
		}
		/// <summary>
		/// The order matters. The node is toggled first, its new state is copied to its
		/// descendants, and only then is Info rebuilt from the tree and ValueChanged raised.
		/// </summary>
		private void SetNextState(TreeListNode node) {
			if (node != null && node.Tag != null) {
				SelectionInfo info = node.Tag as SelectionInfo;
				if (info != null) {
					SetCheckedNode(info, node);
				}
				SetCheckedNodeGroup(info, node);
			}
			isCustomUpdate = true;
			Info = BuildNavigationAccessList();                        
			isCustomUpdate = false;
			this.OnValueChanged(EventArgs.Empty);
		}
		private void CorrectParentNodeState(TreeListNode node) {
			if (!correct) {
				return;
			}
			// Moves up one level per call. A group parent is checked when at least one direct
			// child is checked and unchecked when none is. Its image is then refreshed, and the
			// same step repeats for its own parent.
			if(node.ParentNode != null && node.ParentNode.Tag != null) {
                SelectionInfo info = node.ParentNode.Tag as SelectionInfo;
                if (info.IsGroup)
                {
                    List<SelectionInfo> selectedChildren = GetSelectedChildren(node.ParentNode);
                    if (selectedChildren.Count > 0)
                    {
                        info.Selected = true;
                    }
                    else
                    {
                        info.Selected = false;
                    }
                }
                SetNodeStateImage(node.ParentNode);
                CorrectParentNodeState(node.ParentNode);
            }
        }
        /// <summary>
        /// Copies selectionInfo.Selected to every child and recurses only into child groups, so the
        /// whole subtree matches the toggled node.
        /// </summary>
        private void SetCheckedNodeGroup(SelectionInfo selectionInfo, TreeListNode node)
        {
            foreach (TreeListNode childNode in node.Nodes)
            {
                SelectionInfo info = (SelectionInfo)childNode.Tag;
                info.Selected = selectionInfo.Selected;
                if (info.IsGroup)
                {
                    SetCheckedNodeGroup(info, childNode);
                }             
                SetNodeStateImage(childNode);
            }
            CorrectParentNodeState(node);
        }
        /// <summary>
        /// Here selectionInfo and the node's tag are the same object. A childless group can only go
        /// from checked to unchecked; every other node flips.
        /// </summary>
        private void SetCheckedNode(SelectionInfo selectionInfo, TreeListNode node) {
            SelectionInfo info = (SelectionInfo)node.Tag;
            if (selectionInfo.IsGroup && node.HasChildren == false) {
                if (selectionInfo.Selected == false) {
                    return;
                }
                info.Selected = false;
            }
            else {
                if (selectionInfo.Selected == true) {
                    info.Selected = false;
                }
                else {
                    info.Selected = true;
                }
            }
            SetNodeStateImage(node);
            CorrectParentNodeState(node);
        }
		private List<SelectionInfo> GetSelectedChildren(TreeListNode node) {
			List<SelectionInfo> result = new List<SelectionInfo>();
			if(node == null)
				return result;
			foreach (TreeListNode target in node.Nodes) {
				SelectionInfo info = target.Tag as SelectionInfo;
				if (info != null && info.Selected) {
					result.Add(info);
				}
			}
			return result;
		}
		private void NavigationItemsTreeList_KeyDown(object sender, KeyEventArgs e) {
			if(!e.Control) {
               // Space without Ctrl acts like clicking the focused node's state image.
               if(e.KeyCode == Keys.Space) {
					if(NavigationItemsTreeList.FocusedNode != null) {
						SetFlagForCorrect(NavigationItemsTreeList.FocusedNode);
						SetNextState(NavigationItemsTreeList.FocusedNode);
					}
				}
			}
		}
		/// <summary>
		/// Only top-level groups with at least one checked direct child are written. AddSelectItem
		/// adds each checked node's path and descends only through checked nodes. A checked group A
		/// with a checked child B and an unchecked child C therefore gives A and A/B.
		/// </summary>
		private NavigationAccessList BuildNavigationAccessList() {
            NavigationAccessList listItems = new NavigationAccessList();
			foreach(TreeListNode node in NavigationItemsTreeList.Nodes) {
                SelectionInfo info = node.Tag as SelectionInfo;
                if (info != null && info.IsGroup == true)
                {
                    List<SelectionInfo> selectedChildren = GetSelectedChildren(node);
                    if (selectedChildren.Count > 0)
                    {
                        AddSelectItem(node, listItems);
                    }
                }                
			}
			return listItems;
		}
		private void AddSelectItem(TreeListNode node, NavigationAccessList listItems) {
            if (((SelectionInfo)node.Tag).Selected)
            {
                listItems.Items.Add(GetIdPath(node));
                foreach (TreeListNode child in node.Nodes)
                {
                    AddSelectItem(child, listItems);
                }
            }
		}
		/// <summary>
		/// Prepends each ancestor's ID and a slash. For C under B under A, the result goes C, then
		/// B/C, then A/B/C.
		/// </summary>
		private string GetIdPath(TreeListNode node) {
			string result = ((SelectionInfo)node.Tag).ID;
			TreeListNode currentNode = node;
			while (currentNode != null) {
				if(currentNode.ParentNode != null) {
					result = String.Format("{0}/{1}", ((SelectionInfo)(currentNode.ParentNode.Tag)).ID, result);
				}
				currentNode = currentNode.ParentNode;
			}
			return result;
		}
		private TreeListNode FindChildNodeBySelectionInfoID(TreeListNode parentNode, string id) {
			foreach(TreeListNode node in parentNode.Nodes) {
				if(((SelectionInfo)(node.Tag)).ID == id) {
					return node;
				}
			}
			return null;
		}
		/// <summary>
		/// Loads the image by name only when its key is absent. If the load fails, the key stays
		/// absent and IndexOfKey returns -1.
		/// </summary>
		private int AddImage(ImageList imageList, string imageName) {
			if(imageList == null) {
				return -1;
			}
			if(!imageList.Images.ContainsKey(imageName)) {
				Image resImage = ImageLoader.Instance.GetImageInfo(imageName).Image;
				if(resImage != null) {
					imageList.Images.Add(imageName, resImage);
				}
			}
			return imageList.Images.IndexOfKey(imageName);
		}
    }
}
