/*
 * Shows an AggregatedAction on a bar as a menu whose entries mirror the action's choice item tree.
 * The constructor subscribes to ItemsChanged and builds the menu. RefreshControlItems rebuilds it
 * whenever the items change or visibility is set. Each rebuild first disposes the previous
 * wrappers, which are kept in a dictionary, and then recreates one wrapper per active item, depth
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;
using Fentania.Actions;

namespace Fentania.Win.Templates.ActionContainers
{
    public class AggregatedActionItem : BarActionBaseItem
    {
        /// <summary>
        /// Owns every wrapper created for the current tree. ClearTree disposes them and empties the
        /// map before a rebuild and on Dispose.
        /// </summary>
        readonly Dictionary<ChoiceActionItem, BarChoiceActionItem> choiceActionItemToWrapperMap = new Dictionary<ChoiceActionItem, BarChoiceActionItem>();

        public AggregatedActionItem(AggregatedAction aggregatedAction, BarManager manager) : base(aggregatedAction, manager)
        {
            // Removed again in Dispose, so a disposed item no longer rebuilds.
            Action.ItemsChanged += new EventHandler<ItemsChangedEventArgs>(singleChoiceAction_Changed);
            RefreshControlItems();
        }
        public override void Dispose()
        {
            Action.ItemsChanged -= singleChoiceAction_Changed;
            ClearTree();
            base.Dispose();
        }
        void ClearTree()
        {
            foreach (BarChoiceActionItem actionItem in choiceActionItemToWrapperMap.Values)
            {
                actionItem.Dispose();
            }
            choiceActionItemToWrapperMap.Clear();
        }
        protected override BarItem CreateControlCore()
        {
            // Both kinds of item are containers, which the cast in CreateSubItems relies on for
            // top-level entries.
            BarItem item = Action.CreateGroups ? new BarLinkContainerExItem() : (BarItem)new BarSubItem();
            item.Caption = Action.Caption;
            return item;
        }
        void CreateSubItems(BarItem parentBarItem, ChoiceActionItemCollection items)
        {
            // Items that are not active are skipped together with their whole subtree.
            foreach (var actionItem in items.Where(item => item.Active != null && (bool)item.Active))
            {
                BarChoiceActionItem wrapperItem;
                // Items with children become submenus. Leaves become confirming buttons tagged
                // with the action caption, '.', and the item path.
                if (actionItem.Items.Count > 0)
                {
                    wrapperItem = new DropDownMenuSubItem(Action, actionItem, Manager);
                }
                else
                {
                    wrapperItem = new AggregatedActionDropDownMenuButtonItem(Action, actionItem, Manager);
                    wrapperItem.Control.Tag = EasyTestTagHelper.FormatTestAction(this.Action.Caption + '.' + actionItem.GetItemPath());
                }
                if (actionItem.Data is ActionBase)
                {
                    wrapperItem.Control.Hint = ((ActionBase)(actionItem.Data)).ToolTip;
                }
                // Dictionary.Add throws if the same choice item is met twice in one build.
                choiceActionItemToWrapperMap.Add(actionItem, wrapperItem);
                ((BarCustomContainerItem)parentBarItem).ItemLinks.Add(wrapperItem.Control).BeginGroup = actionItem.BeginGroup;
                // A leaf has no children, so the recursion stops there.
                CreateSubItems(wrapperItem.Control, actionItem.Items);
            }
        }
        void RefreshControlItems()
        {
            if (Control == null)
            {
                return;
            }
            // Clearing happens before the Active check, so an inactive action leaves the menu
            // empty.
            ClearTree();
            if (!Action.Active)
            {
                return;
            }
            Control.Caption = Action.Caption;
            Control.Hint = Action.ToolTip;
            Control.Glyph = ImageLoader.Instance.GetImageInfo(Action.ImageName).Image;

            if (Action.Items.Count > 0)
            {
                CreateSubItems(Control, Action.Items);
            }
        }
        protected override void SetVisible(bool visible)
        {
            base.SetVisible(visible);
            // Rebuilds on every visibility change so the entries reflect the current item states.
            RefreshControlItems();
        }
        void singleChoiceAction_Changed(object sender, EventArgs e)
        {
            RefreshControlItems();
        }
        /// <summary>
        /// Hides the base property to expose the constructor's AggregatedAction without casting at
        /// each use.
        /// </summary>
        public new AggregatedAction Action { get { return (AggregatedAction)base.Action; } }
    }
}
