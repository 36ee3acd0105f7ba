/*
 * Tree node holding a caption, an image name and optional item data; Data is null when the
 * two-argument constructor is used. Children is created empty on first access. Parent is set by
 * the caller and is not kept in step with Children.
 */
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations.Hierarchy
{
    public class BOHierarchyNode : IBOHierarchyNode
    {
        private ICollection<IBOHierarchyNode> _children;

        public string Caption { get; private set; }
        public string ImageName { get; private set; }
        public BusinessOperationItemData Data { get; private set; }

        public IBOHierarchyNode Parent { get; set; }

        public ICollection<IBOHierarchyNode> Children
        {
            get { return _children ?? (_children = new List<IBOHierarchyNode>()); }
        }

        public BOHierarchyNode(string caption, string imageName, BusinessOperationItemData data)
        {
            Caption = caption;
            ImageName = imageName;
            Data = data;
        }

        public BOHierarchyNode(string caption, string imageName) : this(caption, imageName, null) {}
    }
}
