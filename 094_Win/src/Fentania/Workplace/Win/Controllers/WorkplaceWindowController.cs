/*
 * Adds two actions to the main window: one opens the model editor for the current workplace and
 * one lists the workplaces the user can switch to. On each activation it exits the application
 * when no workplace is chosen but some are available. Otherwise it rebuilds the switch list, hooks
 * a status-bar handler and resets the edit caption. All workplace state comes from the shared
 * WorkplaceManager singleton cast to WinWorkplaceManager, so that singleton must be installed
 * before the controller activates. The handler added on activation is removed again on
 * deactivation.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using System.Security;
using DevExpress.ExpressApp.Security;
using DevExpress.Utils;
using Fentania.Workplace;
using Fentania.Workplace.Win.Properties;
using DevExpress.ExpressApp.Win.SystemModule;

namespace Fentania.Workplace.Win.Controllers {
    public class WorkplaceWindowController : WindowController {
        /// <summary>
        /// Its visibility is driven by the "EditAllowed" key, which UpdateActionsActivity
        /// recomputes whenever permissions or the window change.
        /// </summary>
        private readonly SimpleAction _editWorkplaceModelAction;
        private readonly SingleChoiceAction _switchWorkplaceAction;
        /// <summary>
        /// Stays null until the first activation; without this stored base caption, each activation
        /// would append another workplace name, giving for example "Edit Workplace Model A B".
        /// </summary>
        private string _editWorkplaceModelCaption;
        public WorkplaceWindowController() {
            // Limits the controller to the main window, so the actions and status message appear
            // only there.
            TargetWindowType = WindowType.Main;

            _editWorkplaceModelAction = new SimpleAction(this, "EditWorkplaceModelAction", DevExpress.Persistent.Base.PredefinedCategory.ModelDifference);
            _editWorkplaceModelAction.Caption = "Edit Workplace Model";
            _editWorkplaceModelAction.ImageName = "MenuBar_EditModel";
            _editWorkplaceModelAction.Execute += new SimpleActionExecuteEventHandler(EditWorkplaceModelAction_Execute);

            // The third argument is the action category string.
            _switchWorkplaceAction = new SingleChoiceAction(this, "SwitchWorkplaceAction", "Exit");
            _switchWorkplaceAction.Caption = "Workplace";
            _switchWorkplaceAction.ImageName = "BO_Position";
            _switchWorkplaceAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
            _switchWorkplaceAction.ToolTip = "Allows change current Workplace.";
            _switchWorkplaceAction.Execute += new SingleChoiceActionExecuteEventHandler(SwitchWorkplaceAction_Execute);
        }
        protected override void OnActivated() {
            base.OnActivated();
            // A main window with no chosen workplace is not kept open while workplaces exist; the
            // return skips all setup below so nothing is wired for a closing application.
            if(Manager.CurrentWorkplace == null && Manager.HaveAvailableWorkplaces) {
                Application.Exit();
                return;
            }
            SetupSwitchWorkplaceAction();
            SetupStatusMessageCustomization();
            // The caption is reset to the one it had at the first activation (the model's) and
            // then extended with the current workplace name on each activation.
            if (_editWorkplaceModelCaption == null) _editWorkplaceModelCaption = _editWorkplaceModelAction.Caption;
            _editWorkplaceModelAction.Caption = _editWorkplaceModelCaption;
            // The workplace name is appended only when the user may actually edit, so other users
            // see the plain caption.
            if (IsEditWorkplaceModelAllowed() && Manager.CurrentWorkplace != null) {
                _editWorkplaceModelAction.Caption += " " + string.Format(Resources.Workplace_Caption, Manager.CurrentWorkplace.Name);
            }
        }
        protected override void OnDeactivated() {
            // Removes the handler added in SetupStatusMessageCustomization so repeated activations
            // do not stack duplicate status messages.
            WindowTemplateController controller = Frame.GetController<WindowTemplateController>();
            controller.CustomizeWindowStatusMessages -= new EventHandler<CustomizeWindowStatusMessagesEventArgs>(WindowTemplateController_CustomizeWindowStatusMessages);
            base.OnDeactivated();
        }
        protected virtual void EditWorkplaceModel() {
            // Only configurator users get any effect; for everyone else the call does nothing.
            if(Manager.IsWorkplaceConfiguratorUser()) {
                // Permissions are reloaded first so that the visibility update and the demand
                // below use current rights, not those cached at logon.
                SecuritySystem.ReloadPermissions();
                UpdateActionsActivity();
                // Picks the permission form that matches the active security system. Demand raises
                // an exception when the right is denied, which stops the call before the editor
                // opens.
                if (SecuritySystem.Instance is IRequestSecurity) {
                    SecuritySystem.Demand(new ModelOperationPermissionRequest());
                }
                else {
                    SecuritySystem.Demand(new EditModelPermission(ModelAccessModifier.Allow));
                }
                Manager.EditWorkplaceModel();
            }
        }
        protected override void OnWindowChanging(Window window) {
            base.OnWindowChanging(window);
            // Re-evaluates edit permission for the new window so the action's visibility is not
            // left from the previous one.
            UpdateActionsActivity();
        }
        void UpdateActionsActivity() {
            _editWorkplaceModelAction.Active.SetItemValue("EditAllowed", IsEditWorkplaceModelAllowed());
        }
        private bool IsEditWorkplaceModelAllowed() {
            return Manager.CurrentWorkplace != null && Manager.IsWorkplaceConfiguratorUser();
        }
        private WinWorkplaceManager Manager {
            get {
                // The cast throws if the singleton is any other manager type; the module installs
                // a WinWorkplaceManager only for WinApplication.
                return (WinWorkplaceManager)WorkplaceManager.Instance;
            }
        }
        private void EditWorkplaceModelAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            EditWorkplaceModel();
        }
        private void SwitchWorkplaceAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            // Data holds the descriptor stored in SetupSwitchWorkplaceAction; the 'as' cast yields
            // null for any other data.
            WorkplaceDescriptor workplace = e.SelectedChoiceActionItem.Data as WorkplaceDescriptor;
            Manager.SwitchWorkplace(workplace);
        }
        private void SetupSwitchWorkplaceAction() {
            // Items are cleared first because this runs on every activation and would otherwise
            // duplicate the list.
            _switchWorkplaceAction.Items.Clear();
            // A null list or no available workplaces hides the action through the "HasItems" key
            // and leaves it empty.
            bool hasWorkplaces = Manager.WorkplaceList != null && Manager.HaveAvailableWorkplaces;
            _switchWorkplaceAction.Active["HasItems"] = hasWorkplaces;
            if(!hasWorkplaces) {
                return;
            }
            foreach (WorkplaceDescriptor workplace in Manager.WorkplaceList) {
                ChoiceActionItem item = new ChoiceActionItem(workplace.Name, workplace);
                // The item matching the current workplace becomes the selected item, so the
                // dropdown shows where the user is.
                if (workplace == Manager.CurrentWorkplace) {
                    _switchWorkplaceAction.SelectedItem = item;
                }
                _switchWorkplaceAction.Items.Add(item);
            }
        }
        /// <summary>
        /// Each activation adds a handler to the template controller; deactivation removes it.
        /// </summary>
        private void SetupStatusMessageCustomization() {
            WindowTemplateController controller = Frame.GetController<WindowTemplateController>();
            controller.CustomizeWindowStatusMessages += new EventHandler<CustomizeWindowStatusMessagesEventArgs>(WindowTemplateController_CustomizeWindowStatusMessages);
        }
        private void WindowTemplateController_CustomizeWindowStatusMessages(object sender, CustomizeWindowStatusMessagesEventArgs e) {
            // A line is added only for a current workplace with a non-empty name; otherwise the
            // status bar is left unchanged.
            if (Manager.CurrentWorkplace != null && !string.IsNullOrEmpty(Manager.CurrentWorkplace.Name)) {
                e.StatusMessages.Add(string.Format(Resources.Workplace_status_message, Manager.CurrentWorkplace.Name));
            }
        }
    }
}
