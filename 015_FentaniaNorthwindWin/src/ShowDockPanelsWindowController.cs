/*
 * Adds a Show Operations Panel check action to the main window only. Toggling it looks up the dock
 * panel named "Operations" in the application model. When the frame has the docking window
 * controller, it shows or hides that panel by its Guid.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using Fentania.Actions;
using Fentania.DockPanels;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win;
using Extensions = Fentania.DockPanels.Model.Extensions;

namespace Fentania.Northwind.Win {
    public class ShowDockPanelsWindowController: WindowController {
        private IContainer components;
        private CheckAction showOperationsPanelCheckAction;
        public ShowDockPanelsWindowController() {
            InitializeComponent();
            RegisterActions(components);
            TargetWindowType = WindowType.Main;
        }
        private void showOperationsPanelCheckAction_CheckedChanged(object sender, EventArgs e) {
            var panel = Extensions.Docking(global::Fentania.Model.Extensions.Fentania(Application.Model)).DockPanels["Operations"];
            // When no docking controller is on the frame, the toggle changes only the check state;
            // the action starts unchecked.
            if ( Frame.GetController<FentaniaDockingWinWindowController>() is { } dockingController)
                dockingController.SetPanelVisibility(panel.Guid, showOperationsPanelCheckAction.Checked);
        }
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new Container();
            showOperationsPanelCheckAction = new CheckAction(components);
            showOperationsPanelCheckAction.Caption = "Show Operations Panel";
            showOperationsPanelCheckAction.Category = "View";
            showOperationsPanelCheckAction.Checked = false;
            showOperationsPanelCheckAction.ConfirmationMessage = null;
            showOperationsPanelCheckAction.Id = "ShowOperationsPanel";
            showOperationsPanelCheckAction.ImageName = "ManagedOperation";
            showOperationsPanelCheckAction.Shortcut = null;
            showOperationsPanelCheckAction.Tag = null;
            showOperationsPanelCheckAction.TargetObjectsCriteria = null;
            showOperationsPanelCheckAction.TargetViewId = null;
            showOperationsPanelCheckAction.ToolTip = null;
            showOperationsPanelCheckAction.TypeOfView = null;
            showOperationsPanelCheckAction.CheckedChanged += new EventHandler<EventArgs>(showOperationsPanelCheckAction_CheckedChanged);
        }
    }
}
