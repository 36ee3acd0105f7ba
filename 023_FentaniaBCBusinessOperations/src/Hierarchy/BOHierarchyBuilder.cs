/*
 * Builds the tree of business operations shown to the user from the model nodes
 * BusinessOperationManager returns: either all regular operations, or the context operations
 * matching a view's object type and view kind. SupplementCategoryList must run over the operations
 * before AddBusinessOperationToHierarchy. Category nodes are created only in
 * SupplementCategoryList, and the add step looks parents up by name. A reversible operation
 * becomes a group with Execute and Rollback children; any other operation becomes a single Execute
 * leaf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.Properties;

namespace Fentania.BC.BusinessOperations.Hierarchy
{
    public class BOHierarchyBuilder
    {
        /// <summary>
        /// Top level of the tree, holding category nodes and uncategorised operations.
        /// GetBusinessOperationsHierarchy returns this same collection, not a copy.
        /// </summary>
        private readonly ICollection<IBOHierarchyNode> _root = new List<IBOHierarchyNode>();
        /// <summary>
        /// Maps a category name to its node. Only SupplementCategoryList fills it, and it never
        /// holds a name that IsDefaultCategory accepts.
        /// </summary>
        private readonly IDictionary<string, IBOHierarchyNode> _categoryNodes = new Dictionary<string, IBOHierarchyNode>();

        /// <summary>
        /// Public, static and writable. These names are read each time a node is created, so a
        /// change affects only trees built afterwards.
        /// </summary>
        public static string ExecuteActionImageName = "Action_Debug_Start";
        public static string RollbackActionImageName = "Action_Cancel";
        public static string CategoryImageName = "Categories";

        public static ICollection<IBOHierarchyNode> BuildRegularBusinessOperationsHierarchy()
        {
            IModelBusinessOperation[] modelBONodes = BusinessOperationManager.Instance.GetRegularBusinessOperationNodes().ToArray();
            var hier = new BOHierarchyBuilder();
            hier.SupplementCategoryList(modelBONodes);

            foreach(IModelBusinessOperation modelBONode in modelBONodes)
            {
                hier.AddBusinessOperationToHierarchy(modelBONode);
            }

            return hier.GetBusinessOperationsHierarchy();
        }

        public static ICollection<IBOHierarchyNode> BuildContextBusinessOperationsHierarchy(View view)
        {
            var hier = new BOHierarchyBuilder();

            // A null view, or one without ObjectTypeInfo, yields an empty hierarchy.
            if(view != null && view.ObjectTypeInfo != null)
            {
                IEnumerable<IModelBusinessOperationContext> modelBorNodes = BusinessOperationManager.Instance.GetContextBusinessOperationNodes(view.ObjectTypeInfo.Type)
                    .Where(bo => IsContextViewTypeMatchesToView(view, bo.ContextViewType));

                IModelBusinessOperationContext[] contextModelBONodes = modelBorNodes.ToArray();
                hier.SupplementCategoryList(contextModelBONodes);

                foreach(IModelBusinessOperationContext modelBONode in contextModelBONodes)
                {
                    hier.AddBusinessOperationToHierarchy(modelBONode);
                }
            }

            return hier.GetBusinessOperationsHierarchy();
        }

        /// <summary>
        /// A DetailView matches DetailView or Any, and a ListView matches ListView or Any. Any
        /// other View type never matches, whatever the ContextViewType.
        /// </summary>
        private static bool IsContextViewTypeMatchesToView(View view, ContextViewType contextViewType)
        {
            bool isDetailView = view is DetailView && (contextViewType == ContextViewType.DetailView || contextViewType == ContextViewType.Any);
            bool isListView = view is ListView && (contextViewType == ContextViewType.ListView || contextViewType == ContextViewType.Any);

            return isDetailView || isListView;
        }

        public ICollection<IBOHierarchyNode> GetBusinessOperationsHierarchy()
        {
            return _root;
        }

        public void SupplementCategoryList(ICollection<IModelBusinessOperation> businessOperations)
        {
            var set = new SortedSet<string>();

            foreach(IModelBusinessOperation businessOperation in businessOperations)
            {
                // An operation with no categories counts under the default category, so it takes
                // part in the count below.
                if(businessOperation.Categories.Count == 0)
                {
                    set.Add(BusinessOperationBase.GetDefaultCategory());
                }
                else
                {
                    foreach(IModelBusinessOperationCategory boCategory in businessOperation.Categories)
                    {
                        set.Add(boCategory.Category);
                    }
                }
            }

            // Category nodes are made only when at least two distinct names occur. Example:
            // operations in "A" plus ones with no category give two names, and only the
            // non-default name A gets a node. If every operation is in "A", the set holds one
            // name, no node is made, and the list stays flat.
            if(set.Count > 1)
            {
                foreach(string categoryName in set)
                {
                    if(!BusinessOperationBase.IsDefaultCategory(categoryName) && !_categoryNodes.ContainsKey(categoryName))
                    {
                        var categoryNode = new BOHierarchyNode(categoryName, CategoryImageName);

                        _categoryNodes.Add(categoryName, categoryNode);
                    }
                }
            }

            // Both this check and ContainsKey above keep repeated calls from adding a category
            // twice.
            foreach(IBOHierarchyNode categoryNode in _categoryNodes.Values)
            {
                if(!_root.Contains(categoryNode))
                {
                    _root.Add(categoryNode);
                }
            }
        }

        public void AddBusinessOperationToHierarchy(IModelBusinessOperation businessOperationModelNode)
        {
            if(_categoryNodes == null || _categoryNodes.Count == 0 || businessOperationModelNode.Categories.Count == 0)
            {
                _root.Add(CreateHierarchyNode(businessOperationModelNode));
            }
            else
            {
                // An operation in several categories gets a separate node under each one, so it
                // can appear more than once.
                foreach(IModelBusinessOperationCategory boCategory in businessOperationModelNode.Categories)
                {
                    var boNode = CreateHierarchyNode(businessOperationModelNode);

                    if(BusinessOperationBase.IsDefaultCategory(boCategory.Category))
                    {
                        _root.Add(boNode);
                    }
                    else
                    {
                        // Throws KeyNotFoundException if SupplementCategoryList did not create a
                        // node for this category, for example because it was never passed this
                        // operation.
                        IBOHierarchyNode parentCategoryNode = _categoryNodes[boCategory.Category];

                        boNode.Parent = parentCategoryNode;
                        parentCategoryNode.Children.Add(boNode);
                    }
                }
            }
        }

        private static IBOHierarchyNode CreateHierarchyNode(IModelBusinessOperation businessOperationModelNode)
        {
            IBOHierarchyNode node;

            // A reversible operation becomes a group node with no Data; only its two children
            // carry the method to run. Any other operation is a single leaf whose Data asks for
            // Execute.
            if(BusinessOperationBase.CheckIsReversible(businessOperationModelNode))
            {
                node = new BOHierarchyNode(businessOperationModelNode.Caption, businessOperationModelNode.ImageName);

                var execItemData = new BusinessOperationItemData(businessOperationModelNode, BusinessOperationMethod.Execute);
                var execItem = new BOHierarchyNode(Resources.ExecuteItemCaption, ExecuteActionImageName, execItemData) {Parent = node};
                node.Children.Add(execItem);

                var rollbackItemData = new BusinessOperationItemData(businessOperationModelNode, BusinessOperationMethod.Rollback);
                var rollbackItem = new BOHierarchyNode(Resources.RollbackItemCaption, RollbackActionImageName, rollbackItemData) {Parent = node};
                node.Children.Add(rollbackItem);
            }
            else
            {
                var boItemData = new BusinessOperationItemData(businessOperationModelNode, BusinessOperationMethod.Execute);
                node = new BOHierarchyNode(businessOperationModelNode.Caption, businessOperationModelNode.ImageName, boItemData);
            }

            return node;
        }
    }
}
