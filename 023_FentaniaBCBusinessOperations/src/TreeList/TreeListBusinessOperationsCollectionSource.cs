/*
 * Collection source that builds its collection without querying the object space, filling it with
 * the regular business operations tree. CreateCollection builds BOHierarchyBuilder's hierarchy and
 * copies it into a BindingList of top-level TreeListBusinessOperations. Each node's children are
 * copied recursively into its Content and linked back through Parent. Criteria are switched off,
 * so no filter is ever applied to the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using Fentania.BC.BusinessOperations.Hierarchy;

namespace Fentania.BC.BusinessOperations.TreeList
{
    public class TreeListBusinessOperationsCollectionSource : CollectionSource
    {
        public TreeListBusinessOperationsCollectionSource(IObjectSpace objectSpace, Type objectType, CollectionSourceMode mode)
            : base(objectSpace, objectType, false, mode)
        {
        }

        /// <summary>
        /// Returning false makes ApplyCriteriaCore below skip the base implementation, so any
        /// criteria passed in are dropped.
        /// </summary>
        public override bool CanApplyCriteria
        {
            get { return false; }
        }

        protected override object CreateCollection()
        {
            var rootNodes = new BindingList<TreeListBusinessOperations>();
            ICollection<IBOHierarchyNode> hierarchyRootNodes = BOHierarchyBuilder.BuildRegularBusinessOperationsHierarchy();

            foreach(IBOHierarchyNode node in hierarchyRootNodes)
            {
                var treeListBONode = new TreeListBusinessOperations(node.Caption, node.ImageName, node.Data);
                rootNodes.Add(treeListBONode);
                AddChildren(treeListBONode, node.Children);
            }

            return rootNodes;
        }

        protected override void ApplyCriteriaCore(CriteriaOperator criteria)
        {
            if(CanApplyCriteria)
            {
                base.ApplyCriteriaCore(criteria);
            }
        }

        /// <summary>
        /// Copies depth-first and passes the hierarchy's Data on unchanged, so runnable leaves keep
        /// their method and nodes built without data keep null.
        /// </summary>
        private static void AddChildren(TreeListBusinessOperations parent, IEnumerable<IBOHierarchyNode> childHierNodes)
        {
            foreach(IBOHierarchyNode childNode in childHierNodes)
            {
                var childTreeListNode = new TreeListBusinessOperations(childNode.Caption, childNode.ImageName, childNode.Data)
                                        {
                                            Parent = parent
                                        };

                parent.Content.Add(childTreeListNode);

                AddChildren(childTreeListNode, childNode.Children);
            }
        }
    }
}
