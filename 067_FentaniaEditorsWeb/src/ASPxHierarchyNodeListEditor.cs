/*
 * Shows hierarchical objects in a web tree list, starting from objects whose parent member equals
 * a chosen root value, or is null when no root is set. Setting RootValue or CurrentHierarchyName
 * rebuilds that parent criterion through UpdateCriteria and then reloads the tree.
 * criteria_Changed puts the criterion back when other filters drop it, and removes it while a
 * full-text search is present. When drag and drop is enabled, the virtual-mode hook records the
 * root keys and hides those objects from child lists, and a drop sets the new parent and commits
 * at once. Handlers attached during control creation are detached in BreakLinksToControls.
 */
namespace Fentania.Editors.Web
{
   using System.Collections.Generic;
   using System.Diagnostics.CodeAnalysis;
   using System.Linq;
   using DevExpress.Data.Filtering;
   using DevExpress.ExpressApp;
   using DevExpress.ExpressApp.Controls;
   using DevExpress.ExpressApp.DC;
   using DevExpress.ExpressApp.Editors;
   using DevExpress.ExpressApp.Model;
   using DevExpress.ExpressApp.Xpo;
   using DevExpress.Web.ASPxClasses;
   using DevExpress.Web.ASPxTreeList;
   using Fentania.Base;
   using Fentania.Editors.Model;

   [SuppressMessage("ReSharper", "RedundantBaseConstructorCall")]
   public class ASPxHierarchyNodeListEditor : DevExpress.ExpressApp.TreeListEditors.Web.ASPxTreeListEditor, ICurrentHierarchyProvider, INodeListEditor, INodeListEditor<object>, ISupportTemplate
   {
      /// <summary>
      /// Runs in the browser when a drag ends. It asks the user to confirm and cancels the move if
      /// they decline.
      /// </summary>
      private const string scriptEndDragNode = "function(s,e) {{e.cancel = !confirm('Узел будет перемещён. Продолжить?');}}";
      private object _rootValue;
      /// <summary>
      /// Oid values, as strings, of the top-level objects, recorded each time the tree builds its
      /// root level.
      /// </summary>
      private List<string> _rootKeyList;
      private string _currentHierarchyName;
      private readonly IModelHierarchyNodeListEditor _model;
      /// <summary>
      /// Set by any selection, expand or collapse. Once set, GetSelectedObjects stops restoring the
      /// saved expanded nodes.
      /// </summary>
      private bool _isSelectionChanged;
      /// <summary>
      /// Criteria count recorded right after UpdateCriteria. A lower count later means a criterion
      /// was removed.
      /// </summary>
      private int _initialCriteriaCount;

      public ASPxHierarchyNodeListEditor(IModelListView model) : base(model)
      {
         _model = model as IModelHierarchyNodeListEditor;
         // The template helper receives CreateThisControlsCore as the builder of the default tree
         // control.
         Helper = new TemplateResolverHelper(this, CreateThisControlsCore);
      }

      public TemplateResolverHelper Helper { get; set; }

      protected override object CreateControlsCore()
      {
         // All handlers attached here are removed in BreakLinksToControls.
         CollectionSource.Criteria.Changed += criteria_Changed;
         var control = Helper.CreateListEditorTemplate();
         TreeList.SelectionChanged += treeList_SelectionChanged;
         TreeList.NodeExpanded += treeList_NodeExpanded;
         TreeList.NodeCollapsed += treeList_NodeCollapsed;
         return control;
      }

      public string CurrentTemplatePath
      {
         get { return Helper.CurrentTemplatePath; }
      }

      public object RootValue
      {
         get
         {
            return _rootValue;
         }
         set
         {
            // Clearing the selection and data source before the criterion is rebuilt, and
            // assigning DataSource again after, reloads the tree from the new root.
            _rootValue = value;
            if (TreeList != null)
            {
               TreeList.UnselectAll();
               TreeList.DataSource = null;
            }
            UpdateCriteria(CurrentHierarchyName);
            AssignDataSourceToControl(DataSource);
         }
      }

      protected object CreateThisControlsCore()
      {
         var tree = (ASPxTreeList)base.CreateControlsCore();
         // Node drag-drop and the root-key filtering of children are both wired only for
         // IHierarchyNode types whose model allows drag and drop.
         if (tree != null && typeof(IHierarchyNode).IsAssignableFrom(ObjectType) && _model.AllowDragAndDrop)
         {
            tree.SettingsEditing.AllowNodeDragDrop = true;
            tree.ProcessDragNode += treeList_ProcessDragNode;
            tree.VirtualModeCreateChildren += treeList_VirtualModeCreateChildren;
            tree.ClientSideEvents.EndDragNode = scriptEndDragNode;
         }
         return tree;
      }

      private void treeList_SelectionChanged(object sender, System.EventArgs e)
      {
         _isSelectionChanged = true;
      }

      private void treeList_NodeCollapsed(object sender, TreeListNodeEventArgs treeListNodeEventArgs)
      {
         _isSelectionChanged = true;
      }

      private void treeList_NodeExpanded(object sender, TreeListNodeEventArgs treeListNodeEventArgs)
      {
         _isSelectionChanged = true;
      }

      /// <summary>
      /// If the tree shows more nodes than it has top-level nodes, the visible nodes are saved in
      /// the model. For example, 3 roots with one expanded holding 2 children gives 5 visible nodes
      /// against 3, so the 5 are saved. On later calls, until the user selects, expands or
      /// collapses, each saved node that was expanded and can be found again by key is expanded
      /// again.
      /// </summary>
      public override System.Collections.IList GetSelectedObjects()
      {
         if (TreeList != null)
         {
            if (TreeList.GetVisibleNodes().Count > TreeList.Nodes.Count)
            {
               _model.VisibleNodes = TreeList.GetVisibleNodes();
            }
         }
         if (!_isSelectionChanged && TreeList != null && _model.VisibleNodes != null && TreeList.Nodes.Count > 0)
         {
            var nodeList = _model.VisibleNodes as List<TreeListNode>;
            if (nodeList != null && nodeList.Count > TreeList.Nodes.Count)
            {
               foreach (var node in nodeList.Where(node => node.Expanded).Where(node => TreeList.FindNodeByKeyValue(node.Key) != null))
               {
                  TreeList.FindNodeByKeyValue(node.Key).Expanded = true;
               }
            }
         }
         return base.GetSelectedObjects();
      }

      private void treeList_VirtualModeCreateChildren(object sender, TreeListVirtualModeCreateChildrenEventArgs e)
      {
         // A null NodeObject means the root level is being built. Example: roots with keys A and
         // B, then a child list [B, C] under another node, is cut down to [C].
         if (e.NodeObject == null)
         {
            _rootKeyList = new List<string>();
            foreach (object child in e.Children)
            {
               IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(child.GetType()).FindMember("Oid");
               _rootKeyList.Add(member.GetValue(child).ToString());
            }
         }
         else
         {
            IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(e.NodeObject.GetType()).FindMember("Oid");
            // Every child whose key is a root key is removed, so a node already shown as a
            // root does not also appear under a parent.
            for (int i = e.Children.Count - 1; i >= 0; i--)
            {
               // Going from the end keeps RemoveAt from shifting items that have not been checked
               // yet.
               if (_rootKeyList.Contains(member.GetValue(e.Children[i]).ToString()))
               {
                  e.Children.RemoveAt(i);
               }
            }
         }
      }

      /// <summary>
      /// Reads the business objects behind the dragged node and its new parent, and sets the parent
      /// for the current hierarchy. It then commits in the object space that owns the node, and
      /// refreshes the list's object space so the tree reloads. Handled marks the move as done
      /// here. A node without an IHierarchyNode object cancels the drop.
      /// </summary>
      private void treeList_ProcessDragNode(object sender, TreeListNodeDragEventArgs e)
      {
         var treeList = sender as ASPxTreeList;
         if (treeList == null)
         {
            e.Cancel = true;
            return;
         }
         IHierarchyNode newParent = e.NewParentNode.GetValue("__RowObjectColumn") as IHierarchyNode;
         IHierarchyNode node = e.Node.GetValue("__RowObjectColumn") as IHierarchyNode;
         if (node == null)
         {
            e.Cancel = true;
            return;
         }
         node.SetHierarchyParent(newParent, _currentHierarchyName);
         var objectSpace = (XPObjectSpace)DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(node);
         objectSpace.CommitChanges();
         CollectionSource.ObjectSpace.Refresh();
         e.Handled = true;
      }

      /// <summary>
      /// Only when the model's CriteriaApplyChildren option is on does the adapter get a children
      /// criterion derived from the current criteria. Otherwise it gets null.
      /// </summary>
      protected override NodeObjectAdapter CreateDataAdapter(IObjectSpace objectSpace)
      {
         CriteriaOperator childrenCriteria = null;
         var criteriaApply = ModelCriteriaApplyChildren.CriteriaApplyChildren(Model);
         if (criteriaApply != null && criteriaApply.CriteriaApplyChildren)
         {
            childrenCriteria = HierarchyNodeInterfaceHelper.GetChildrenCriteriaOperator(CollectionSource.Criteria);
         }
         var adapter = new HierarchyNodeInterfaceAdapter(this, childrenCriteria)
         {
            ObjectSpace = objectSpace
         };
         return adapter;
      }

      /// <summary>
      /// Drops null entries first. A full-text search criterion removes the hierarchy criterion.
      /// Otherwise, if the count has fallen below _initialCriteriaCount and the hierarchy key is
      /// gone, the criterion is rebuilt. Example: 2 criteria after UpdateCriteria, then a filter is
      /// cleared leaving 1, so UpdateCriteria runs again.
      /// </summary>
      private void criteria_Changed(object sender, System.EventArgs eventArgs)
      {
         for (int i = 0; CollectionSource.Criteria.Count > i; i++)
         {
            if (CollectionSource.Criteria[i] == null)
            {
               CollectionSource.Criteria.Remove(i);
            }
         }
         if (CollectionSource.Criteria.Keys.Contains("FullTextSearchCriteria"))
         {
            CollectionSource.Criteria.Remove(HierarchyNodeInterfaceHelper.HierarchyNodePropertyEditorKey);
         }
         else
         {
            if (CollectionSource.Criteria.Count < _initialCriteriaCount && !CollectionSource.Criteria.Keys.Contains(HierarchyNodeInterfaceHelper.HierarchyNodePropertyEditorKey))
            {
               UpdateCriteria(CurrentHierarchyName);
            }
         }
      }

      /// <summary>
      /// If the named hierarchy has no parent member, no criterion is set. With RootValue null the
      /// criterion is "[Parent] is null", and otherwise "[Parent]=?" with RootValue as the
      /// parameter, where Parent stands for the member's name. The count is recorded after
      /// EndUpdateCriteria so later removals can be detected.
      /// </summary>
      protected void UpdateCriteria(string currentHierarchyName = null)
      {
         CollectionSource.BeginUpdateCriteria();
         var parentMember = CollectionSource.ObjectTypeInfo.Type.GetParentMember(currentHierarchyName);
         if (parentMember != null)
         {
            CollectionSource.Criteria[HierarchyNodeInterfaceHelper.HierarchyNodePropertyEditorKey] =
               ((RootValue == null)
                  ? CriteriaOperator.Parse(string.Format("[{0}] is null", parentMember.Name))
                  : CriteriaOperator.Parse(string.Format("[{0}]=?", parentMember.Name, parentMember.MemberTypeInfo.KeyMember.Name), RootValue)
               );
         }
         CollectionSource.EndUpdateCriteria();
         _initialCriteriaCount = CollectionSource.Criteria.Count;
      }

      public string CurrentHierarchyName
      {
         get { return _currentHierarchyName; }
         set
         {
            _currentHierarchyName = value;
            // For a property collection source that is not a lookup's, only the name is stored,
            // and the criteria and data are left as they are.
            if (CollectionSource is PropertyCollectionSource && !(CollectionSource is LookupEditPropertyCollectionSource))
            {
               return;
            }
            UpdateCriteria(value);
            if (TreeList != null)
            {
               TreeList.UnselectAll();
               TreeList.DataSource = null;
            }
            AssignDataSourceToControl(DataSource);
         }
      }

      /// <summary>
      /// criteria_Changed is detached here as well, but only when a TreeList exists.
      /// </summary>
      public override void BreakLinksToControls()
      {
         if (TreeList != null)
         {
            TreeList.ProcessDragNode -= treeList_ProcessDragNode;
            TreeList.VirtualModeCreateChildren -= treeList_VirtualModeCreateChildren;
            TreeList.SelectionChanged -= treeList_SelectionChanged;
            CollectionSource.Criteria.Changed -= criteria_Changed;
            TreeList.NodeExpanded -= treeList_NodeExpanded;
            TreeList.NodeCollapsed -= treeList_NodeCollapsed;
         }
         base.BreakLinksToControls();
      }
   }
}
