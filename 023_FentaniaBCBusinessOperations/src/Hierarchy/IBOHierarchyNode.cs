/*
 * Tree node for business operation items, with a caption, image name, item data, a settable parent
 * and children.
 */
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations.Hierarchy {
	public interface IBOHierarchyNode {
		string Caption { get; }
		string ImageName { get; }
		BusinessOperationItemData Data { get; }
		IBOHierarchyNode Parent { get; set; }
		ICollection<IBOHierarchyNode> Children { get; }
	}
}
