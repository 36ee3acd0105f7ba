/*
 * Gathers actions from the frame's controllers into one tree of choice items, laid out by the
 * category links of this action's node in the application model. BuildItems clears and rebuilds
 * that tree. Categories become nested items or inline groups, and each real action becomes an item
 * recorded in m_MenuActions, whose keys are then subscribed so captions and states follow the
 * source actions. Choosing an item maps it back to its source action and runs it, or, for a popup
 * action, fills the show-view parameters for a modal window. Category items are activated or
 * enabled from their children, and that recalculation is put off while the action is locked and
 * run when locked events are released.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Layout;
using System.Linq.Expressions;
using Fentania.Model;
using System.Drawing;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Core.Design;
using Fentania.Utils;

namespace Fentania.Actions {
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(FentaniaModule), "Bitmaps256.AggregatedAction.ico")]
    public class AggregatedAction : SingleChoiceAction {
        /// <summary>
        /// Maps each source action to every choice item made for it. One action linked under
        /// several categories gets several items, hence the list. The keys are also the set of
        /// actions whose events this class subscribes to.
        /// </summary>
        private readonly Dictionary<ActionBase, List<ChoiceActionItem>> m_MenuActions = new Dictionary<ActionBase, List<ChoiceActionItem>>();
        /// <summary>
        /// Set when a category-state update is asked for while LockCount is above zero;
        /// ReleaseLockedEvents consumes and resets it.
        /// </summary>
        private bool needUpdateRootStateByItemsCount;

        [TypeConverter(typeof(ActionCategoryConverter))]
        [Description("Specifies a category for root level.")]
        [DefaultValue("Unspecified")]
        [Category("Appearance")]
        public string RootCategory { get; set; }

        /// <summary>
        /// Looks up this action's node through the ActionDesign node. The cast throws if
        /// ActionDesign does not implement IModelActionDesignAggregatedActions.
        /// </summary>
        public IModelAggregatedAction AggregatedActionModel {
            get {
                return ((IModelActionDesignAggregatedActions)Model.Application.ActionDesign).AggregatedActions.GetAggregatedAction(Model);
            }
        }

        public bool CreateGroups { get; set; }

        /// <summary>
        /// Every constructor calls InitializeComponent, so each instance gets the Execute handler
        /// and item type exactly once.
        /// </summary>
        public AggregatedAction() {
            InitializeComponent();
        }

        public AggregatedAction(IContainer container) : base(container) {
            InitializeComponent();
        }

        public AggregatedAction(Controller owner, string id, PredefinedCategory category)
            : base(owner, id, category) {

            InitializeComponent();
        }

        public AggregatedAction(Controller owner, string id, string category)
            : base(owner, id, category) {

            InitializeComponent();
        }

        /// <summary>
        /// Handlers are detached through the dictionary keys, so this has to happen before Clear;
        /// afterwards the old actions no longer reach this instance.
        /// </summary>
        internal void ClearMenuActions() {
            foreach (SingleChoiceAction singleChoice in m_MenuActions.Keys.OfType<SingleChoiceAction>()) {
                singleChoice.ItemsChanged -= singleChoice_ItemsChanged;
            }
            UnsubscribeMenuItems();
            m_MenuActions.Clear();
        }

        private void UnsubscribeMenuItems() {
            foreach (ActionBase action in m_MenuActions.Keys) {
                action.Changed -= action_Changed;
                action.Active.ResultValueChanged -= ActiveEnabled_ResultValueChanged;
                action.Enabled.ResultValueChanged -= ActiveEnabled_ResultValueChanged;
            }
        }
        /// <summary>
        /// Refreshes every item built from the changed action. BeginUpdate raises LockCount, so the
        /// root-state update asked for on Enabled or Active changes is only flagged here and
        /// applied once in ReleaseLockedEvents. Senders that are not keys are ignored.
        /// </summary>
        void action_Changed(object sender, ActionChangedEventArgs e) {
            ActionBase action = sender as ActionBase;
            if (action == null) {
                return;
            }
            BeginUpdate();
            try {
                if (m_MenuActions.ContainsKey(action)) {
                    List<ChoiceActionItem> menuItems = m_MenuActions[action];
                    if (menuItems != null) {
                        foreach (ChoiceActionItem item in menuItems) {
                            UpdateActionItem(item, action);
                        }
                    }
                    if (e.ChangedPropertyType == ActionChangedType.EnabledState ||
                        e.ChangedPropertyType == ActionChangedType.ActiveState) {
                        UpdateRootStateByItemsCount();
                    }
                }
            } finally {
                EndUpdate();
            }
        }

        /// <summary>
        /// ItemsChanged handlers attached in AddMenuItem are also detached here while the keys
        /// still exist.
        /// </summary>
        protected override void Dispose(bool disposing) {
            SingleChoiceAction singleChoice;
            foreach (KeyValuePair<ActionBase, List<ChoiceActionItem>> keyValuePair in m_MenuActions) {
                singleChoice = keyValuePair.Key as SingleChoiceAction;
                if (singleChoice != null)
                    singleChoice.ItemsChanged -= singleChoice_ItemsChanged;
            }
            ClearMenuActions();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detaching first means repeated calls, one per BuildItems, never leave an action with two
        /// copies of the same handler.
        /// </summary>
        private void SubscribeMenuItems() {
            UnsubscribeMenuItems();
            foreach (ActionBase action in m_MenuActions.Keys) {
                action.Changed += action_Changed;
                action.Active.ResultValueChanged += ActiveEnabled_ResultValueChanged;
                action.Enabled.ResultValueChanged += ActiveEnabled_ResultValueChanged;
            }
        }

        /// <summary>
        /// Order matters: old items and subscriptions are dropped first, category items are built,
        /// the root category's actions are appended after them, and subscription runs last so it
        /// covers every key. Without a controller or frame the action is left empty; finally still
        /// balances BeginUpdate.
        /// </summary>
        internal void BuildItems() {
            BeginUpdate();
            try {
                ClearMenuActions();
                Items.Clear();
                if (Controller == null || Controller.Frame == null) {
                    return;
                }
                if (AggregatedActionModel != null) {
                    foreach (IModelCategoryLink link in AggregatedActionModel.Categories) {
                        BuildCategoryMenu(link, Items);
                    }
                    List<ActionBase> list = FindRealAction(AggregatedActionModel.Categories.RootCategory);
                    if (list == null) {
                        return;
                    }
                    foreach (ActionBase action in list) {
                        AddMenuItem(action, Items);
                    }
                    SubscribeMenuItems();
                }
            } finally {
                EndUpdate();
            }
        }

        /// <summary>
        /// IsSubMenu decides whether the link gets its own nested item or its contents are placed
        /// inline in the parent collection.
        /// </summary>
        private void BuildCategoryMenu(IModelCategoryLink categoryLinkNodeWrapper, ChoiceActionItemCollection parentItems) {
            if (categoryLinkNodeWrapper.IsSubMenu) {
                BuildCategorySubMenu(categoryLinkNodeWrapper, parentItems);
            }
            else {
                BuildCategoryList(categoryLinkNodeWrapper, parentItems);
            }
        }

        /// <summary>
        /// Nested links are built into the new item before its own actions are appended, so
        /// sub-categories come first inside it.
        /// </summary>
        private void BuildCategorySubMenu(IModelCategoryLink categoryLinkNodeWrapper, ChoiceActionItemCollection parentItems) {
            if (categoryLinkNodeWrapper == null || parentItems == null) {
                return;
            }
            AggregatedActionCategoryItem actionCategoryItem = new AggregatedActionCategoryItem(categoryLinkNodeWrapper);
            parentItems.Add(actionCategoryItem);
            foreach (IModelCategoryLink link in categoryLinkNodeWrapper) {
                BuildCategoryMenu(link, actionCategoryItem.Items);
            }
            List<ActionBase> list = FindRealAction(categoryLinkNodeWrapper.Category);
            if (list == null) {
                return;
            }
            foreach (ActionBase action in list) {
                AddMenuItem(action, actionCategoryItem.Items);
            }
        }

        /// <summary>
        /// No container item is made: child links and actions go straight into the parent
        /// collection. Only the first action item takes the link's BeginGroup. With actions A and B
        /// and BeginGroup true, A.BeginGroup becomes true and B keeps its value. ToArray forces
        /// AddMenuItem to run once per action before the check.
        /// </summary>
        private void BuildCategoryList(IModelCategoryLink categoryLinkNodeWrapper, ChoiceActionItemCollection parentItems) {
            if (categoryLinkNodeWrapper == null || parentItems == null) {
                return;
            }

            foreach (IModelCategoryLink link in categoryLinkNodeWrapper) {
                BuildCategoryMenu(link, parentItems);
            }
            List<ActionBase> actions = FindRealAction(categoryLinkNodeWrapper.Category);
            if (actions == null) {
                return;
            }
            ChoiceActionItem[] items = actions
                .Select(action => AddMenuItem(action, parentItems))
                .ToArray();
            if (items.Any()) {
                items.First().BeginGroup = categoryLinkNodeWrapper.BeginGroup;
            }
        }

        /// <summary>
        /// Data holds the source action. Enabled and Active are set under their own keys, so other
        /// keys set on the item still take part in its combined state.
        /// </summary>
        private void UpdateActionItem(ChoiceActionItem item, ActionBase action) {
            item.Caption = action.Caption;
            item.ImageName = action.ImageName;
            item.Id = action.Id;
            item.Data = action;
            item.Enabled.SetItemValue("ActionIsEnabled", (bool)action.Enabled);
            item.Active.SetItemValue("ActionIsActive", (bool)action.Active);
        }

        /// <summary>
        /// For a single-choice action its items are copied under the new entry. The -= before +=
        /// keeps one ItemsChanged handler even when the same action is added under several
        /// categories. The entry is appended to that action's list, creating the list the first
        /// time.
        /// </summary>
        private ChoiceActionItem AddMenuItem(ActionBase action, ChoiceActionItemCollection parentItems) {
            ChoiceActionItem item = new ChoiceActionItem();
            SingleChoiceAction singleChoice = action as SingleChoiceAction;
            if (singleChoice != null) {
                singleChoice.ItemsChanged -= singleChoice_ItemsChanged;
                singleChoice.ItemsChanged += singleChoice_ItemsChanged;
                SingleChoiceAddChildren(singleChoice.Items, item);
            }
            UpdateActionItem(item, action);
            parentItems.Add(item);
            if (m_MenuActions.ContainsKey(action)) {
                m_MenuActions[action].Add(item);
            }
            else {
                List<ChoiceActionItem> list = new List<ChoiceActionItem>() { item };
                m_MenuActions.Add(action, list);
            }
            return item;
        }

        private void singleChoice_ItemsChanged(object sender, ItemsChangedEventArgs e) {
            if (!(sender is SingleChoiceAction singleChoiceAction)) {
                return;
            }
            if (m_MenuActions.ContainsKey(singleChoiceAction)) {
                var list = m_MenuActions[singleChoiceAction];
                // Finds the entries by action id, which UpdateActionItem gives every entry. Every
                // match is refreshed when an action appears more than once.
                foreach (var item in list.FindAll(a => a.Id == singleChoiceAction.Id)) {
                    // Children are rebuilt from the action's current items rather than merged, so
                    // removed choices disappear too.
                    item.Items.Clear();
                    SingleChoiceAddChildren(singleChoiceAction.Items, item);
                }
            }
        }

        private void SingleChoiceAddChildren(IEnumerable<ChoiceActionItem> items, ChoiceActionItem parent) {
            // Iterates a copy of the source items, and the Contains check keeps an item from being
            // added twice to the same parent.
            foreach (ChoiceActionItem item in items.ToList()) {
                if (!parent.Items.Contains(item)) {
                    parent.Items.Add(item);
                }
                if (item.Items.Any()) {
                    SingleChoiceAddChildren(item.Items, item);
                }
            }
        }

        /// <summary>
        /// Walks category id to container, container links to model actions, and model action to
        /// controller type name, resolved with ReflectionHelper. The controller is then taken from
        /// the frame. Only actions of that controller with the same Id and of the three executable
        /// kinds are collected. Unknown containers, actions, types or controllers are skipped, so
        /// the result is empty but never null.
        /// </summary>
        private List<ActionBase> FindRealAction(string category) {
            var result = new List<ActionBase>();
            IModelActionContainer actionContainerWrapper = FindContainer(category);
            if (actionContainerWrapper != null) {
                foreach (IModelActionLink actionWrapper in actionContainerWrapper) {
                    IModelAction action = FindAction(actionWrapper.ActionId);
                    if (action != null) {
                        string controllerName = action.Controller.Name;
                        if (!String.IsNullOrEmpty(controllerName)) {
                            var controllerType = ReflectionHelper.FindType(controllerName);
                            if (controllerType != null) {
                                var controller = Controller.Frame.Controllers[controllerType];
                                if (controller == null) {
                                    // Fallback when the exact lookup gives null: any controller
                                    // assignable to the type qualifies, and the last match in the
                                    // frame's order wins.
                                    foreach (var c in Controller.Frame.Controllers) {
                                        if (controllerType.IsAssignableFrom(c.GetType())) {
                                            controller = c;
                                        }
                                    }
                                }
                                if (controller != null) {
                                    result.AddRange(controller.Actions
                                        .Where(a => a.Id == action.Id && (a is SimpleAction || a is PopupWindowShowAction || a is SingleChoiceAction))
                                    );
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        private IModelAction FindAction(String id) {
            return Model.Application.ActionDesign.Actions[id];
        }

        /// <summary>
        /// An item listed directly for an action matches first; otherwise the nested children, such
        /// as copied single-choice items, are searched. Leaf items return an empty collection so
        /// the recursion stops. The first key whose tree holds the item wins, and null means no
        /// source action.
        /// </summary>
        private ActionBase FindActionToExecute(ChoiceActionItem item) {
            foreach (var keyValuePair in m_MenuActions) {
                if (keyValuePair.Value.Contains(item)) {
                    return keyValuePair.Key;
                }
                else {
                    var list = keyValuePair.Value;
                    var item1 = item;
                    var foundItem = RecursiveHelper.RecursiveFind(list, a => a.Items.Count > 0 ? a.Items : new ChoiceActionItemCollection(), a => a == item1);
                    if (foundItem != null) {
                        return keyValuePair.Key;
                    }
                }
            }
            return null;
        }

        private IModelActionContainer FindContainer(String id) {
            return ((IModelActionDesignContainerMapping)Model.Application.ActionDesign).ActionToContainerMapping[id];
        }

        /// <summary>
        /// ItemIsOperation makes choosing an item trigger Execute, which dispatches to the source
        /// action.
        /// </summary>
        private void InitializeComponent() {
            ItemType = SingleChoiceActionItemType.ItemIsOperation;
            Execute += AggregatedSingleChoiceAction_Execute;
        }

        /// <summary>
        /// Dispatch tries SimpleAction, then SingleChoiceAction, then PopupWindowShowAction. A
        /// single-choice action receives the chosen item itself, which may be one of its own copied
        /// children. A popup action does not open a window here: its parameters are put into
        /// ShowViewParameters so the view opens in a new modal window with its dialog controller.
        /// Without an Application nothing is shown.
        /// </summary>
        private void AggregatedSingleChoiceAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            if (e == null) {
                return;
            }
            ChoiceActionItem chosenItem = e.SelectedChoiceActionItem;
            if (chosenItem == null) {
                return;
            }
            ActionBase actionToExecute = FindActionToExecute(chosenItem);
            if (actionToExecute == null) {
                return;
            }
            SimpleAction simpleAction = actionToExecute as SimpleAction;
            if (simpleAction != null) {
                simpleAction.DoExecute();
                return;
            }
            SingleChoiceAction singleChoiceAction = actionToExecute as SingleChoiceAction;
            if (singleChoiceAction != null) {
                singleChoiceAction.DoExecute(chosenItem);
                return;
            }
            var popupWindowShowAction = actionToExecute as PopupWindowShowAction;
            if (popupWindowShowAction == null || Application == null) {
                return;
            }
            CustomizePopupWindowParamsEventArgs args = popupWindowShowAction.GetPopupWindowParams();
            e.ShowViewParameters.Context = args.Context;
            e.ShowViewParameters.Controllers.Add(args.DialogController);
            e.ShowViewParameters.CreateAllControllers = true;
            e.ShowViewParameters.CreatedView = args.View;
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
        }

        /// <summary>
        /// Runs the deferred category update at most once per lock, clearing the flag before the
        /// base releases the remaining events.
        /// </summary>
        protected override void ReleaseLockedEvents() {
            if (needUpdateRootStateByItemsCount) {
                UpdateRootStateByItemsCount2();
            }
            needUpdateRootStateByItemsCount = false;
            base.ReleaseLockedEvents();
        }

        /// <summary>
        /// The lock turns the update below into a deferred one, applied when the lock is released.
        /// </summary>
        private void ActiveEnabled_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            BeginUpdate();
            try {
                UpdateRootStateByItemsCount();
            } finally {
                EndUpdate();
            }
        }
        /// <summary>
        /// While locked only the flag is set; otherwise the update runs at once.
        /// </summary>
        private void UpdateRootStateByItemsCount() {
            if (LockCount > 0) {
                needUpdateRootStateByItemsCount = true;
                return;
            }
            UpdateRootStateByItemsCount2();
        }
        /// <summary>
        /// Only top-level items are visited; plain action items cast to null and are skipped.
        /// ItemsChanged is raised afterwards with a null item.
        /// </summary>
        private void UpdateRootStateByItemsCount2() {
            foreach (ChoiceActionItem item in Items) {
                UpdateCategoryStateByItemsCount(item as AggregatedActionCategoryItem);
            }
            OnItemsChanged(null, ChoiceActionItemChangesType.Any);
        }
        /// <summary>
        /// Children are updated first, bottom-up, so their Active values are current before this
        /// item tests them. With Deactivate and no active child, Active["EmptyItems"] becomes
        /// false; with Disable, Enabled["EmptyItems"] does instead. "AllItemsDisabled" turns false
        /// when children exist but FirstActiveItem is null, and stays true for an item without
        /// children. The BeginUpdate and EndUpdate pairs group the three key changes.
        /// </summary>
        private void UpdateCategoryStateByItemsCount(AggregatedActionCategoryItem item) {
            if (item == null) {
                return;
            }
            item.Active.BeginUpdate();
            item.Enabled.BeginUpdate();
            try {
                foreach (AggregatedActionCategoryItem childItem in item.CategoryItems) {
                    UpdateCategoryStateByItemsCount(childItem);
                }
                bool activeEmpties = true;
                bool enabledEmpties = true;
                bool enabledMatchActive = true;
                bool containsActiveItems = item.Items.Any(item2 => (bool)item2.Active);
                if (item.EmptyItemsBehavior == EmptyItemsBehavior.Deactivate) {
                    activeEmpties = containsActiveItems;
                }
                if (item.EmptyItemsBehavior == EmptyItemsBehavior.Disable) {
                    enabledEmpties = containsActiveItems;
                }
                if (item.Items.Count != 0) {
                    enabledMatchActive = (item.Items.FirstActiveItem != null);
                }
                item.Active["EmptyItems"] = activeEmpties;
                item.Enabled["EmptyItems"] = enabledEmpties;
                item.Enabled["AllItemsDisabled"] = enabledMatchActive;
            }
            finally {
                item.Active.EndUpdate();
                item.Enabled.EndUpdate();
            }
        }
    }
    /// <summary>
    /// A choice item for one category link. Caption, image and BeginGroup are copied once at
    /// construction and do not follow later changes to the link.
    /// </summary>
    public class AggregatedActionCategoryItem : ChoiceActionItem {
        private readonly IModelCategoryLink infoWrapper;
        public AggregatedActionCategoryItem(IModelCategoryLink info) {
            if (info == null) {
                throw new ArgumentNullException("info");
            }
            infoWrapper = info;
            base.Caption = infoWrapper.Caption;
            base.ImageName = infoWrapper.ImageName;
            BeginGroup = infoWrapper.BeginGroup;
        }
        [Category("Item")]
        [DefaultValue(EmptyItemsBehavior.None)]
        public EmptyItemsBehavior EmptyItemsBehavior {
            get { return infoWrapper.EmptyItemsBehavior; }
            set {
                if (infoWrapper.EmptyItemsBehavior == value) {
                    return;
                }
                infoWrapper.EmptyItemsBehavior = value;
                ItemChanged(this, ChoiceActionItemChangesType.Any);
            }
        }
        public ICollection<AggregatedActionCategoryItem> CategoryItems {
            // Builds a new list on each call, holding only the direct children that are category
            // items.
            get { return Items.OfType<AggregatedActionCategoryItem>().ToList(); }
        }
    }
}
