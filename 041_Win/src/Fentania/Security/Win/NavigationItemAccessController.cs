/*
 * Hides navigation items for the current user by hooking the frame's ShowNavigationItemController.
 * On frame assignment it does anything only when NavigationItemAccessHelper reports that
 * navigation-item access is on and the frame has that controller. Otherwise target stays null and
 * the other handlers do nothing. Each time the navigation items are initialized, the handler
 * reloads the list from the helper and passes every top-level choice item to
 * SetVisibleNavigationItem. The ItemsInitialized subscription is added on frame assignment,
 * renewed on activation and removed on deactivation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using Fentania.Security.Strategy;


namespace Fentania.Security.Win
{
    public class NavigationItemAccessController : ViewController
    {
        private ShowNavigationItemController target;
        /// <summary>
        /// Created only together with a non-null target, so Controller_ItemsInitialized can use it
        /// whenever the subscription exists.
        /// </summary>
        private List<string> navigationItemList;
        private System.ComponentModel.IContainer components;

        public NavigationItemAccessController()
        {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            if (!Strategy.NavigationItemAccessHelper.IsNavigationItemAccess())
                return;

            target = Frame.GetController<ShowNavigationItemController>();
            if (target == null)
                return;
            target.ItemsInitialized += new EventHandler<EventArgs>(Controller_ItemsInitialized);
            navigationItemList = new List<string>();
        }
        /// <summary>
        /// Removing before adding leaves one subscription of this handler, although OnFrameAssigned
        /// has already added one.
        /// </summary>
        protected override void OnActivated()
        {
            base.OnActivated();
            if (target != null)
            {
                target.ItemsInitialized -= new EventHandler<EventArgs>(Controller_ItemsInitialized);
                target.ItemsInitialized += new EventHandler<EventArgs>(Controller_ItemsInitialized);
            }
        }
        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated()
        {
            if (target != null)
            {
                target.ItemsInitialized -= new EventHandler<EventArgs>(Controller_ItemsInitialized);
            }
            base.OnDeactivated();
        }
        /// <summary>
        /// An empty list from the helper leaves all items as they are. SetVisibleNavigationItem is
        /// called only on the items directly in the action's collection.
        /// </summary>
        private void Controller_ItemsInitialized(object sender, EventArgs e)
        {
            navigationItemList.Clear();
            navigationItemList.AddRange(Strategy.NavigationItemAccessHelper.NavigationItemList(true));
            if (navigationItemList.Count == 0)
                return;

            ChoiceActionItemCollection items = target.ShowNavigationItemAction.Items;
            foreach (ChoiceActionItem item in items)
            {
                Strategy.NavigationItemAccessHelper.SetVisibleNavigationItem(item, navigationItemList);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that the constructor passes to RegisterActions and that Dispose
        /// releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
