/*
 * Switches off auto-refresh of a ManagedOperationStorage detail view once its operation has ended.
 * Whenever the controller activates or the Refresh action runs, it checks the current storage's
 * status and sets its own key in AutoRefreshViewController.AutoRefreshActive. Deactivation removes
 * that key again.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.ManagedOperations
{
    public class StopAutoRefreshViewController : ViewController<DetailView>
    {
        public const string Key = "ProcessActive";
        private System.ComponentModel.IContainer components;

        public StopAutoRefreshViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            AutoRefreshController = Frame.GetController<AutoRefreshViewController>();
            // A false Active entry keeps the controller from activating, so OnActivated and
            // UpdateActivity never run without both controllers.
            Active["AutoRefreshController exists"] = (AutoRefreshController != null);
            RefreshController = Frame.GetController<RefreshController>();
            Active["RefreshController exists"] = (RefreshController != null);
        }

        protected RefreshController RefreshController { get; private set; }
        protected AutoRefreshViewController AutoRefreshController { get; private set; }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The status is re-read after every Refresh.
            RefreshController.RefreshAction.Executed += RefreshAction_Executed;
            UpdateActivity();
        }

        void RefreshAction_Executed(object sender, ActionBaseEventArgs e)
        {
            UpdateActivity();
        }

        void UpdateActivity()
        {
            var status = View.CurrentObject as ManagedOperationStorage;
            // Any other current object, or none, leaves the key as it was.
            if (status == null)
                return;
            // Active is Created|Suspended|Running (0x7). Running (0x4) gives true. Completed
            // (0x10) with RuntimeStatus Finalized gives false, which turns auto-refresh off.
            // Completed while RuntimeStatus is still Executing keeps it on.
            Boolean IsActive = (status.Status & ManagedOperationStatus.Active) != 0
               || status.RuntimeStatus != ManagedOperationRuntimeStatus.Finalized;
            AutoRefreshController.AutoRefreshActive[StopAutoRefreshViewController.Key] = IsActive;
        }

        protected override void OnDeactivated()
        {
            if (RefreshController != null)
            {
                RefreshController.RefreshAction.Executed -= RefreshAction_Executed;
            }
            if (AutoRefreshController != null)
            {
                // Removing the key drops this controller's vote, so once the view is left other
                // keys alone govern auto-refresh.
                AutoRefreshController.AutoRefreshActive.RemoveItem(StopAutoRefreshViewController.Key);
            }
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TargetObjectType = typeof(ManagedOperationStorage);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
        }

    }
}
