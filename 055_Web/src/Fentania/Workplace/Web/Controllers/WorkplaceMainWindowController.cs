/*
 * Keeps a single-choice toolbar action on the main window in step with the shared workplace
 * manager, so a user can pick one of the available workplaces. On activation the controller
 * subscribes to the manager's selection event and rebuilds the choice list, and on deactivation it
 * unsubscribes. Choosing an item hands its workplace descriptor to the manager to switch, and when
 * the manager reports a selection the matching item becomes the selected one. Every access goes
 * through the manager's static instance, so that instance must exist before the window activates.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.Xpo;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Security;
using Fentania.Workplace;

namespace Fentania.Workplace.Web.Controllers {
    public class WorkplaceMainWindowController : WindowController {
        private IContainer components;
        private SingleChoiceAction SwitchWorkplaceAction;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new Container();
            this.SwitchWorkplaceAction = new SingleChoiceAction(this.components);
            this.SwitchWorkplaceAction.Caption = "Workplace";
            this.SwitchWorkplaceAction.Category = "Security";
            this.SwitchWorkplaceAction.ConfirmationMessage = "Unsaved data will be lost. Continue?";
            this.SwitchWorkplaceAction.Id = "SwitchWorkplaceAction";
            this.SwitchWorkplaceAction.ImageName = "BO_Position";
            this.SwitchWorkplaceAction.PaintStyle = ActionItemPaintStyle.Image;
            this.SwitchWorkplaceAction.Shortcut = null;
            this.SwitchWorkplaceAction.Tag = null;
            this.SwitchWorkplaceAction.TargetObjectsCriteria = null;
            this.SwitchWorkplaceAction.TargetViewId = null;
            this.SwitchWorkplaceAction.ToolTip = "Select workplace.";
            this.SwitchWorkplaceAction.TypeOfView = null;
            this.SwitchWorkplaceAction.Execute += new SingleChoiceActionExecuteEventHandler(this.SwitchWorkplaceAction_Execute);
            this.TargetWindowType = WindowType.Main;
            this.Activated += new EventHandler(this.MainWindowController_Activated);
            this.Deactivated += new EventHandler(this.MainWindowController_Deactivated);
        }
        public WorkplaceMainWindowController() {
            InitializeComponent();
            // Registers the action created in InitializeComponent with the controller, so it must
            // run after InitializeComponent has filled the container.
            RegisterActions(components);
        }
        private WorkplaceManager Manager {
            get { return WorkplaceManager.Instance; }
        }
        private void MainWindowController_Activated(object sender, EventArgs e) {
            // Subscribes on every activation; the handler is removed again on deactivation.
            Manager.WorkplaceSelected += new EventHandler<WorkplaceSelectedEventArgs>(Manager_WorkplaceSelected);
            UpdateListInSwitchWorkplaceAction();
        }
        private void MainWindowController_Deactivated(object sender, EventArgs e) {
            Manager.WorkplaceSelected -= new EventHandler<WorkplaceSelectedEventArgs>(Manager_WorkplaceSelected);
        }
        private void UpdateListInSwitchWorkplaceAction() {
            // Clearing first keeps repeated activations from duplicating items.
            SwitchWorkplaceAction.Items.Clear();
            bool haveAnyWorkplaces = Manager.WorkplaceList != null && Manager.HaveAvailableWorkplaces;
            // The "HasItems" key hides the action when the list is null or the manager reports
            // none available; other keys can still hide it independently.
            SwitchWorkplaceAction.Active["HasItems"] = haveAnyWorkplaces;
            if (haveAnyWorkplaces) {
                foreach (WorkplaceDescriptor workplace in Manager.WorkplaceList) {
                    ChoiceActionItem item = new ChoiceActionItem(workplace.Name, workplace);
                    SwitchWorkplaceAction.Items.Add(item);
                    if (Manager.CurrentWorkplace == workplace) {
                        SwitchWorkplaceAction.SelectedItem = item;
                    }
                }
            }
        }
        private void Manager_WorkplaceSelected(object sender, WorkplaceSelectedEventArgs e) {
            // Items carry the descriptor as Data, so the match is by reference; only the first
            // match is selected, and nothing changes when none matches.
            foreach(ChoiceActionItem item in SwitchWorkplaceAction.Items.Where(item => (item.Data == e.SelectedWorkplace))) {
                SwitchWorkplaceAction.SelectedItem = item;
                break;
            }
        }
        private void SwitchWorkplaceAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            WorkplaceDescriptor selected = e.SelectedChoiceActionItem.Data as WorkplaceDescriptor;
            Manager.SwitchWorkplace(selected);
        }
    }
}
