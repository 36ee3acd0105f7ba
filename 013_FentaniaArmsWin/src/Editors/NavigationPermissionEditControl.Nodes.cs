using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.XtraTreeList.Nodes;

namespace Fentania.Arms.Win.Editors {
	public partial class NavigationPermissionEditControl {
		/// <summary>
		/// A node per navigation item, its Id in the SelectionInfo; an item with children is a group
		/// (the group icon), its children below it.
		/// </summary>
		private void CreateNodesRecursive(IModelNode modelNode, TreeListNode parentNode) {
			IModelNavigationItem item = modelNode as IModelNavigationItem;
			if(item == null) {
				return;
			}
			bool isGroup = item.Items.Count > 0;
			TreeListNode node = NavigationItemsTreeList.AppendNode(new object[] { item.Caption }, parentNode);
			node.Tag = new SelectionInfo(item.Id, false, isGroup);
			int imageIndex = isGroup ? AddImage(IconsImageList, NavigationGroupIconName) : string.IsNullOrEmpty(item.ImageName) ? -1 : AddImage(IconsImageList, item.ImageName);
			node.ImageIndex = imageIndex;
			node.SelectImageIndex = imageIndex;
			foreach(IModelNavigationItem child in item.Items) {
				CreateNodesRecursive(child, node);
			}
		}
	}
}
