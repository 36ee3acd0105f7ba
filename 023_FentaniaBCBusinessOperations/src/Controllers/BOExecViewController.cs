/*
 * Offers business operations as XAF actions: a single-choice action holding a tree of context
 * operations for the view's object type, and, in TreeListBusinessOperations list views, a simple
 * action that runs the selected row's operation and also fires when a row is processed. The tree
 * is rebuilt after a view change, object change or reload, while selection changes only refresh
 * item enablement from selection and criteria. Running goes through an instance hook, a context
 * hook for context operations, a cancelable executing event and a custom-execute event, then a
 * BOMethodRunner that calls back CreateResultViewParameters. Each hook is raised per operation id
 * in BOEvents, then generally.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fentania.BC.BusinessOperations.TreeList;
using Fentania.BC.BusinessOperations.Hierarchy;
using Fentania.BC.BusinessOperations.Model;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering.Helpers;
using Fentania.BC.BusinessOperations.Properties;

namespace Fentania.BC.BusinessOperations.Controllers
{
    public class BOExecViewController : ViewController
    {
        #region share

        /// <summary>
        /// Created once, only when the view is a list view of TreeListBusinessOperations, and kept
        /// across later activations; until then it stays null.
        /// </summary>
        private SimpleAction _executeRegularBOAction;
        private ListViewProcessCurrentObjectController _processCurrentObjectController;
        private BOExecViewControllerEventsIndexer _boEvents;
        /// <summary>
        /// Created on first access. Indexing by operation id gives that operation's events, while
        /// the object itself raises the events for every operation.
        /// </summary>
        public BOExecViewControllerEventsIndexer BOEvents
        {
            get { return _boEvents ?? (_boEvents = new BOExecViewControllerEventsIndexer(new EventSet())); }
        }
        public BOExecViewController() : base()
        {
            // ObjectView covers both list and detail views, the two kinds that ContextBO_Execute
            // accepts.
            TypeOfView = typeof(ObjectView);
            _executeContextBusinessOperation = new SingleChoiceAction(this, "BOExecuteAction", "Actions");
            _executeContextBusinessOperation.Caption = "Context Business Operations";
            _executeContextBusinessOperation.ImageName = "MenuBar_Actions";
            // The action is built and wired once here; its items are filled later by
            // GenerateContextBusinessOperationActionItems.
            _executeContextBusinessOperation.ItemType = SingleChoiceActionItemType.ItemIsMode;

            _executeContextBusinessOperation.Execute += ContextBO_Execute;
        }

        /// <summary>
        /// Passed as the callback to the method runner in RunBusinessOperationCore. It only raises
        /// CustomizeResultViewParameters, so any result view comes from handlers that fill
        /// showViewParameters.
        /// </summary>
        public void CreateResultViewParameters(BusinessOperationMethod method, IBusinessOperation businessOperation, ShowViewParameters showViewParameters)
        {
            Guard.ArgumentNotNull(method, "method");
            Guard.ArgumentNotNull(businessOperation, "businessOperation");
            Guard.ArgumentNotNull(showViewParameters, "showViewParameters");

            CustomizeResultViewParametersEventArgs args = new CustomizeResultViewParametersEventArgs(method, businessOperation, showViewParameters);
            OnCustomizeResultViewParameters(args);
        }

        /// <summary>
        /// Single-context matches win over list-context ones. The result reads the remembered items
        /// when it is enumerated, and those are replaced on every rebuild, so items kept from an
        /// earlier call may no longer be on the action.
        /// </summary>
        public IEnumerable<ChoiceActionItem> GetContextBusinessOperationItems(string businessOperationId)
        {
            Guard.ArgumentNotNullOrEmpty(businessOperationId, "businessOperationId");

            return this.ContextBusinessOperationsItems.FindItems(businessOperationId);
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // Context items are not built here; they appear on the first view change, object
            // change or reload.
            GenerateRegularBusinessOperationActions();

            // FrameOnViewChanged detaches itself, so this path builds the tree once per
            // activation.
            Frame.ViewChanged+= FrameOnViewChanged;
            if (View != null)
            {
                View.SelectionChanged += ViewOnSelectionChanged;
            }

            if (ObjectSpace != null)
            {
                ObjectSpace.ObjectChanged+=ObjectSpaceOnObjectChanged;
                ObjectSpace.ObjectReloaded+=ObjectSpaceOnObjectReloaded;
            }
        }

        protected override void OnDeactivated()
        {
            // Pairs with the subscription that GenerateRegularBusinessOperationActions makes on
            // each activation.
            if (_processCurrentObjectController != null)
            {
                _processCurrentObjectController.CustomProcessSelectedItem -= processCurrentObjectController_CustomProcessSelectedItem;
            }

            Frame.ViewChanged -= FrameOnViewChanged;
            if (View != null)
            {
                View.SelectionChanged -= ViewOnSelectionChanged;
            }

            if (ObjectSpace != null)
            {
                ObjectSpace.ObjectChanged -= ObjectSpaceOnObjectChanged;
                ObjectSpace.ObjectReloaded-=ObjectSpaceOnObjectReloaded;
            }

            base.OnDeactivated();
        }

        /// <summary>
        /// Any object change rebuilds the whole tree, which also re-evaluates item criteria against
        /// the changed objects.
        /// </summary>
        void ObjectSpaceOnObjectChanged(object sender, ObjectChangedEventArgs e)
        {
            GenerateContextBusinessOperationActionItems();
        }

        void ObjectSpaceOnObjectReloaded(object sender, ObjectManipulatingEventArgs e)
        {
            GenerateContextBusinessOperationActionItems();
        }
        void FrameOnViewChanged(object sender, ViewChangedEventArgs viewChangedEventArgs)
        {
            Frame.ViewChanged -= FrameOnViewChanged;
            GenerateContextBusinessOperationActionItems();
        }
        /// <summary>
        /// Selection changes only refresh enablement; the tree stays as built.
        /// </summary>
        private void ViewOnSelectionChanged(object sender, EventArgs eventArgs)
        {
            UpdateContextBusinessOperationActionItems();
        }
        void UpdateContextBusinessOperationActionItems()
        {
            // There is nothing to do before the first build, or when the view's type has no
            // context operations.
            if (_executeContextBusinessOperation.Items.Count == 0) return;

            _executeContextBusinessOperation.BeginUpdate();
            try
            {
                // Order matters: this step sets the AllItemsDisabled key either way, while the
                // criteria step can only set it to true, so swapping them would let the selection
                // result overwrite an item enabled by criteria.
                UpdateContextItems();
                UpdateItemsWithCriteria();
            }
            finally
            {
                // EndUpdate runs even when parsing a criteria throws.
                _executeContextBusinessOperation.EndUpdate();
            }
        }
        void UpdateContextItems()
        {
            if (View == null)
            {
                return;
            }

            // These flags report whether a list was ever created, not whether it holds items.
            // Clear keeps the lists, so after the first rebuild with items this check passes even
            // if the lists are now empty.
            if (!ContextBusinessOperationsItems.HasListContextItems && !ContextBusinessOperationsItems.HasSingleContextItems)
            {
                return;
            }

            // Despite its name, this ends true as soon as any item is enabled; it stays false when
            // both lists are empty or no item qualifies.
            var isAllDisabled = false;
            
            // Single-context items need exactly one selected object, so with two selected they are
            // disabled.
            var anyRowsSelected = View.SelectedObjects != null && View.SelectedObjects.Count == 1;
            foreach (ChoiceActionItem item in ContextBusinessOperationsItems.SingleContext)
            {
                // XAF enables an item only while every key in its Enabled list is true, so this
                // key and the By Criteria key combine as AND.
                item.Enabled["SingleContextBusinessOperation"] = anyRowsSelected;
                isAllDisabled |= anyRowsSelected;
            }

            // List-context items need at least one selected object.
            var anyRowsSelected2 = View.SelectedObjects != null && !(View.SelectedObjects.Count < 1);
            foreach (ChoiceActionItem item in ContextBusinessOperationsItems.ListContext)
            {
                item.Enabled["ListContextBusinessOperation"] = anyRowsSelected2;
                isAllDisabled |= anyRowsSelected2;
            }

            if (isAllDisabled)
            {
                // The action is enabled under this key when any item is enabled, and disabled otherwise.
                _executeContextBusinessOperation.Enabled["AllItemsDisabled"] = true;
            }
            else
            {
                _executeContextBusinessOperation.Enabled["AllItemsDisabled"] = false;
            }
        }
        void UpdateItemsWithCriteria()
        {
            if (View == null)
            {
                return;
            }
            // WithCriteria stays null until an item with a non-empty criteria has been remembered.
            if (ContextBusinessOperationsItems.WithCriteria == null)
            {
                return;
            }

            var selectedObjects = View.SelectedObjects;

            // With nothing selected, every criteria item is disabled, and the action's
            // AllItemsDisabled key keeps the value set by UpdateContextItems.
            if (selectedObjects == null || selectedObjects.Count == 0)
            {
                foreach (var pair in ContextBusinessOperationsItems.WithCriteria)
                {
                    ChoiceActionItem item = pair.Key;
                    item.Enabled["By Criteria"] = false;
                }
            }
            else
            {
                foreach (var pair in ContextBusinessOperationsItems.WithCriteria)
                {
                    string criteria = pair.Value.ContextObjectsCriteria;
                    TargetObjectsCriteriaMode contextObjectsCriteriaMode = pair.Value.ContextObjectsCriteriaMode;
                    ChoiceActionItem item = pair.Key;
                    // The criteria is parsed again for each item on every selection change.
                    ExpressionEvaluator evaluator = GetExpressionEvaluator(criteria);

                    bool isActive;
                    // Example with three selected objects, one of which fits: TrueAtLeastForOne
                    // enables the item, while the all-objects mode disables it at the first object
                    // that fails.
                    if (contextObjectsCriteriaMode == TargetObjectsCriteriaMode.TrueAtLeastForOne)
                    {
                        isActive = false;
                        foreach (var o in selectedObjects)
                        {
                            if (IsObjectFitToCriteria(evaluator, o))
                            {
                                isActive = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        //else Explicitly Applied To All
                        isActive = true;
                        foreach (var o in selectedObjects)
                        {
                            if (!IsObjectFitToCriteria(evaluator, o))
                            {
                                isActive = false;
                                break;
                            }
                        }
                    }
                    item.Enabled["By Criteria"] = isActive;

                    // This step can only switch the action on; it never switches it off.
                    if (isActive)
                    {
                        _executeContextBusinessOperation.Enabled["AllItemsDisabled"] = true;
                    }
                }

            }
        }
        protected ExpressionEvaluator GetExpressionEvaluator(string criteria)
        {
            // The view's object type is used both for the evaluator context and for parsing the
            // criteria; an exception from parsing is not caught here.
            return new ExpressionEvaluator(ObjectSpace.GetEvaluatorContextDescriptor(View.ObjectTypeInfo.Type), CriteriaWrapper.ParseCriteriaWithReadOnlyParameters(criteria, View.ObjectTypeInfo.Type));
        }
        protected bool IsObjectFitToCriteria(ExpressionEvaluator evaluator, object obj)
        {
            // Any exception during evaluation counts as not fitting, so an object the criteria
            // cannot be evaluated on disables an all-objects item and never enables an
            // at-least-one item.
            bool retVal = false;
            try
            {
                retVal = evaluator.Fit(obj);
            }
            catch (Exception)
            {
            }
            return retVal;
        }

        private void GenerateContextBusinessOperationActionItems()
        {
            _executeContextBusinessOperation.BeginUpdate();
            try
            {
                // Both the action's items and the remembered sets are cleared before the type
                // check, so a view without a type ends with no context items.
                _executeContextBusinessOperation.Items.Clear();
                ContextBusinessOperationsItems.Clear();

                if (View == null || View.ObjectTypeInfo == null || View.ObjectTypeInfo.Type == null)
                {
                    return;
                }
                // Each root becomes a top-level item and its subtree is added recursively. Every
                // node is passed to Remember, which ignores nodes whose Data is not
                // BusinessOperationItemData; such nodes stay in the tree but are left out of the
                // selection and criteria sets.
                ICollection<IBOHierarchyNode> contextTree = BOHierarchyBuilder.BuildContextBusinessOperationsHierarchy(View);

                foreach (IBOHierarchyNode root in contextTree)
                {
                    var item = new ChoiceActionItem { Data = root.Data, Caption = root.Caption, ImageName = root.ImageName };
                    _executeContextBusinessOperation.Items.Add(item);
                    ContextBusinessOperationsItems.Remember(item);
                    AddChildren(item, root.Children);
                }
                // Enablement is applied to the new items inside the same update batch.
                UpdateContextBusinessOperationActionItems();
            }
            finally
            {
                _executeContextBusinessOperation.EndUpdate();
            }
        }
        private void GenerateRegularBusinessOperationActions()
        {
            var listView = View as ListView;
            if (listView != null)
            {
                // The simple action exists only for list views whose object type is
                // TreeListBusinessOperations; other views get nothing here.
                if (listView.ObjectTypeInfo != null && listView.ObjectTypeInfo.Type == typeof(TreeListBusinessOperations))
                {
                    if (_executeRegularBOAction == null)
                    {
                        _executeRegularBOAction = new SimpleAction(this, Resources.ExecuteItemCaption, PredefinedCategory.Edit)
                        {
                            SelectionDependencyType = SelectionDependencyType.RequireSingleObject,
                            TargetObjectType = typeof(TreeListBusinessOperations),
                            ImageName = "Action_Debug_Start"
                        };
                        _executeRegularBOAction.Execute += RegularBO_Execute;
                    }
                    // The hook is attached on every activation that reaches this point and
                    // detached in OnDeactivated.
                    _processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
                    if (_processCurrentObjectController != null)
                    {
                        _processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
                    }
                }
            }
        }

        void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            // Marking the event handled replaces the list view's default processing of the row
            // with running the row's operation.
            e.Handled = true;
            _executeRegularBOAction.DoExecute();
        }

        private void AddChildren(ChoiceActionItem parent, IEnumerable<IBOHierarchyNode> childHierNodes)
        {
            // Recursion depth equals the depth of the hierarchy; each child is attached under its
            // parent item and remembered.
            foreach (IBOHierarchyNode childHierNode in childHierNodes)
            {
                var item = new ChoiceActionItem { Data = childHierNode.Data, Caption = childHierNode.Caption, ImageName = childHierNode.ImageName };
                parent.Items.Add(item);
                ContextBusinessOperationsItems.Remember(item);
                AddChildren(item, childHierNode.Children);
            }
        }
        #endregion

        #region ContextBO

        private readonly SingleChoiceAction _executeContextBusinessOperation;
		/// <summary>
		/// Created on first access and reused; rebuilds clear it rather than replace it.
		/// </summary>
		ContextBusinessOperationItemCollection _contextBusinessOperationsItems;
        private ContextBusinessOperationItemCollection ContextBusinessOperationsItems {
			get { return _contextBusinessOperationsItems ?? (_contextBusinessOperationsItems = new ContextBusinessOperationItemCollection()); }
        }

        void RegularBO_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // The current object is cast to TreeListBusinessOperations, the action's target type;
            // rows without Data do nothing.
            var selectedBORItem = (TreeListBusinessOperations)e.CurrentObject;
            if (selectedBORItem.Data == null)
            {
                return;
            }
            var businessOperation = CreateBusinessOperationInstance(selectedBORItem.Data.Model);
            RunBusinessOperation(selectedBORItem.Data.Method, businessOperation, e.ShowViewParameters);
        }


        void ContextBO_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            // Items without BusinessOperationItemData, such as grouping nodes, do nothing when
            // chosen.
            var businessOperationItemData = e.SelectedChoiceActionItem.Data as BusinessOperationItemData;
            if (businessOperationItemData == null)
            {
                return;
            }
            if (View == null)
            {
                throw new InvalidOperationException(Resources.ContextUndefined);
            }
            if (!(View is ListView) && !(View is DetailView))
            {
                throw new NotSupportedException(String.Format(Resources.UnsupportedViewType, View.GetType()));
            }
            // The model is cast to the context interface. A null result means a list view with
            // nothing selected, and then nothing runs.
            var businessOperation = CreateContextBusinessOperations((IModelBusinessOperationContext)businessOperationItemData.Model);
            if (businessOperation == null)
            {
                return;
            }
            RunBusinessOperation(businessOperationItemData.Method, businessOperation, e.ShowViewParameters);
        }

        /// <summary>
        /// Entry point by operation id: it looks up the model node, creates an instance through the
        /// custom-instance hook or from the model, and runs the same pipeline.
        /// </summary>
        public void RunBusinessOperation(string businessOperationId, BusinessOperationMethod method, ShowViewParameters showViewParameters)
        {
            Guard.ArgumentNotNullOrEmpty(businessOperationId, "businessOperationId");
            Guard.ArgumentNotNull(method, "method");
            Guard.ArgumentNotNull(showViewParameters, "showViewParameters");

            var model = BusinessOperationBase.GetModelNode(businessOperationId);
            var businessOperation = CreateBusinessOperationInstance(model);
            RunBusinessOperation(method, businessOperation, showViewParameters);
        }

        /// <summary>
        /// The executing event can cancel and the custom-execute event can take over. In either
        /// case the handler's ShowViewParameters are copied into the caller's, and the method
        /// runner is skipped.
        /// </summary>
        protected void RunBusinessOperation(BusinessOperationMethod method, IBusinessOperation businessOperation, ShowViewParameters showViewParameters)
        {
            var e = new BusinessOperationExecutingEventArgs(method, businessOperation);
            OnBusinessOperationExecuting(e);
            if (e.Cancel)
            {
                showViewParameters.Assign(e.ShowViewParameters);
                return;
            }
            var customArgs = new BusinessOperationExecuteEventArgs(method, businessOperation);
            OnBusinessOperationCustomExecute(customArgs);
            if (!customArgs.Handled)
            {
                RunBusinessOperationCore(method, businessOperation, showViewParameters);
            }
            else
            {
                showViewParameters.Assign(customArgs.ShowViewParameters);
            }

        }

        protected void RunBusinessOperationCore(BusinessOperationMethod method, IBusinessOperation businessOperation, ShowViewParameters showViewParameters)
        {
            // BOMethodRunner.Create picks the runner for this application and method.
            BOMethodRunner runner = BOMethodRunner.Create(Application, method);
            runner.Run(CreateResultViewParameters, businessOperation, showViewParameters);
        }

        private IBusinessOperation CreateContextBusinessOperations(IModelBusinessOperationContext businessOperationModel)
        {
            var businessOperation = CreateBusinessOperationInstance(businessOperationModel);

            var args = new ContextPropertyInitializingEventArgs(businessOperation, View);
            OnContextPropertyInitializing(args);
            // Initializing handlers may replace the instance: when one sets Handled,
            // args.BusinessOperation is returned as it is and no context is set here.
            if (args.Handled)
            {
                return args.BusinessOperation;
            }

            ContextBusinessOperationHelper helper;
            // Otherwise the context comes from the view, and a detail view gives its current
            // object.
            if (View is DetailView)
            {
                helper = CreateBusinessOperationHelper(args.BusinessOperation);
                helper.SetContext(View.CurrentObject);
            }
            else if (View is ListView)
            {
                if (((ListView)View).SelectedObjects.Count <= 0)
                {
                    return null;
                }
                helper = CreateBusinessOperationHelper(args.BusinessOperation);
                // List-context operations receive all selected objects; the rest receive only the
                // current object.
                if (helper.IsContextPropertyList)
                {
                    helper.SetContext(((ListView)View).SelectedObjects);
                }
                else
                {
                    helper.SetContext(View.CurrentObject);
                }
            }
            else
            {
                throw new NotSupportedException(String.Format(Resources.UnsupportedViewType, View.GetType()));
            }
            return helper.BusinessOperation;
        }

        protected ContextBusinessOperationHelper CreateBusinessOperationHelper(IBusinessOperation businessOperation)
        {
            return new ContextBusinessOperationHelper(businessOperation, BusinessOperationManager.Instance.CollectionCreatorFactory);
        }

        protected IBusinessOperation CreateBusinessOperationInstance(IModelBusinessOperation businessOperationModel)
        {
            // A handler that sets an instance wins; a null result falls back to creation from the
            // model.
            var instance = OnCreateCustomBusinessOperationInstance(businessOperationModel.Id);
            return instance ?? BusinessOperationBase.CreateInstance(businessOperationModel);
        }

        #endregion

        /// <summary>
        /// Each raiser here fires the handlers registered for the operation's id first and the
        /// general ones second, with the same args object, so general handlers see what per-id
        /// handlers set.
        /// </summary>
        protected virtual void OnBusinessOperationExecuting(BusinessOperationExecutingEventArgs e)
        {
            BOEvents[e.BusinessOperation.Id].RaiseBusinessOperationExecuting(this, e);
            BOEvents.RaiseBusinessOperationExecuting(this, e);
        }
        protected virtual void OnCustomizeResultViewParameters(CustomizeResultViewParametersEventArgs e)
        {
            BOEvents[e.BusinessOperation.Id].RaiseCustomizeResultViewParameters(this, e);
            BOEvents.RaiseCustomizeResultViewParameters(this, e);
        }
        protected virtual void OnBusinessOperationCustomExecute(BusinessOperationExecuteEventArgs e)
        {
            BOEvents[e.BusinessOperation.Id].RaiseBusinessOperationCustomExecute(this, e);
            BOEvents.RaiseBusinessOperationCustomExecute(this, e);
        }

        protected virtual IBusinessOperation OnCreateCustomBusinessOperationInstance(string businessOperationId)
        {
            var e = new CreateCustomBusinessOperationInstanceEventArgs(businessOperationId);
            BOEvents[businessOperationId].RaiseCreateCustomBusinessOperationInstance(this, e);
            BOEvents.RaiseCreateCustomBusinessOperationInstance(this, e);
            // Returns whatever the last handler assigned, or null when no handler assigned one.
            return e.BusinessOperationInstance;
        }

        protected virtual void OnContextPropertyInitializing(ContextPropertyInitializingEventArgs e)
        {
            BOEvents[e.BusinessOperation.Id].RaiseContextPropertyInitializing(this, e);
            BOEvents.RaiseContextPropertyInitializing(this, e);
        }

        /// <summary>
        /// Sorts remembered items into single-context and list-context lists by
        /// BusinessOperationBase.IsContextPropertyList, and maps items that have criteria to their
        /// context models. The lists are created on first use and never set back to null.
        /// </summary>
        class ContextBusinessOperationItemCollection
        {
            private Dictionary<ChoiceActionItem, IModelBusinessOperationContext> _itemsWithCriteria;
            /// <summary>
            /// Static, so one empty list is shared by all instances and returned whenever there is
            /// nothing to give.
            /// </summary>
            private static List<ChoiceActionItem> _emptySingleContext;
            private List<ChoiceActionItem> _singleContext;
            private List<ChoiceActionItem> _listContext;

            public void Remember(ChoiceActionItem item)
            {
                var data = item.Data as BusinessOperationItemData;
                if (data == null)
                {
                    return;
                }
                if (BusinessOperationBase.IsContextPropertyList(data.BusinessOperationId))
                {
                    ListContextItems.Add(item);
                }
                else
                {
                    SingleContextItems.Add(item);
                }
                // Every item with BusinessOperationItemData must carry a context model; otherwise
                // this throws after the item has already been added to its list.
                var model = data.Model as IModelBusinessOperationContext;
                if (model == null)
                {
                    throw new InvalidOperationException(string.Format(Resources.NotContextBusinessOperation, data.BusinessOperationId));
                }
                if (!string.IsNullOrEmpty(model.ContextObjectsCriteria))
                {
                    if (_itemsWithCriteria == null)
                    {
                        _itemsWithCriteria = new Dictionary<ChoiceActionItem, IModelBusinessOperationContext>();
                    }
                    // Keyed by item, so remembering an item twice keeps one map entry, while the
                    // lists above would hold it twice.
                    _itemsWithCriteria[item] = model;
                }
            }
            /// <summary>
            /// Empties the lists but keeps them, so HasSingleContextItems and HasListContextItems
            /// stay true.
            /// </summary>
            public void Clear()
            {
                if (HasSingleContextItems)
                {
                    SingleContextItems.Clear();
                }
                if (HasListContextItems)
                {
                    ListContextItems.Clear();
                }
                if (_itemsWithCriteria != null)
                {
                    _itemsWithCriteria.Clear();
                }
            }
            public Dictionary<ChoiceActionItem, IModelBusinessOperationContext> WithCriteria
            {
                get { return _itemsWithCriteria; }
            }
            public IEnumerable<ChoiceActionItem> SingleContext
            {
                get { return HasSingleContextItems ? SingleContextItems : EmptyContext; }
            }
            public IEnumerable<ChoiceActionItem> ListContext
            {
                get { return HasListContextItems ? ListContextItems : EmptyContext; }
            }


            /// <summary>
            /// Returns single-context matches if there are any, otherwise list-context matches,
            /// never both. Where is deferred, so the returned sequence is filtered when enumerated.
            /// Example: an id present in both lists yields only the single-context items.
            /// </summary>
            public IEnumerable<ChoiceActionItem> FindItems(string businessOperationId)
            {
                if (HasSingleContextItems)
                {
                    if (SingleContextItems.Any(i => IsMatchId(i, businessOperationId)))
                    {
                        return SingleContextItems.Where(i => IsMatchId(i, businessOperationId));
                    }
                }
                if (HasListContextItems)
                {
                    if (ListContextItems.Any(i => IsMatchId(i, businessOperationId)))
                    {
                        return ListContextItems.Where(i => IsMatchId(i, businessOperationId));
                    }
                }
                return EmptyContext;
            }

            private bool IsMatchId(ChoiceActionItem item, string id)
            {
                // The cast holds for every remembered item, because Remember skips items without
                // BusinessOperationItemData.
                return ((BusinessOperationItemData)item.Data).BusinessOperationId == id;
            }

            private IEnumerable<ChoiceActionItem> EmptyContext
            {
                get { return _emptySingleContext ?? (_emptySingleContext = new List<ChoiceActionItem>()); }
            }
            public bool HasSingleContextItems
            {
                get { return _singleContext != null; }
            }
            private IList<ChoiceActionItem> SingleContextItems
            {
                get { return _singleContext ?? (_singleContext = new List<ChoiceActionItem>()); }
            }
            public bool HasListContextItems
            {
                get { return _listContext != null; }
            }
            private IList<ChoiceActionItem> ListContextItems
            {
                get { return _listContext ?? (_listContext = new List<ChoiceActionItem>()); }
            }
        }
    }
}
