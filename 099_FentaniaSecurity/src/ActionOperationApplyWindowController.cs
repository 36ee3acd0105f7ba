/*
 * Hides each action in the frame that the current user may not execute, and can also re-check that
 * right each time a permitted action runs. The controller is active only under a complex security
 * system. On activation it sets a permission key on each action's Active list, and on deactivation
 * it removes that key. The check flag is static, so every instance shares it, and the security
 * module sets it during Setup.
 */
using System.ComponentModel;
using System.Resources;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania;

namespace Fentania.Security {
    public class ActionOperationApplyWindowController : Controller {
        public const string ActionAccessPermissionKey = "ActionAccessPermission";
        public const string UsesSecurityComplexKey = "Uses SecurityComplex";
        /// <summary>
        /// When true, each permitted action also gets an Executing handler that demands the
        /// permission again when it runs.
        /// </summary>
        public static bool ForceActionExecutingPermissionCheck;
        System.ComponentModel.IContainer components;
        public ActionOperationApplyWindowController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // Without ISecurityComplex, this key keeps the controller inactive, so it never hides
            // or guards any action.
            Active[UsesSecurityComplexKey] = SecuritySystem.Instance is ISecurityComplex;
        }
        protected override void OnActivated() {
            base.OnActivated();
            UpdateActions();
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();
            // Active reads false here, so UpdateActions takes the removal branch and gives every
            // action back its access.
            UpdateActions();
        }
        private void UpdateActions() {
            foreach(Controller controller in Frame.Controllers) {
                if(controller.Actions.Count > 0) {
                    foreach(ActionBase action in controller.Actions) {
                        // Detaching first stops repeated activations from attaching the same
                        // handler twice. Detaching a handler that was never attached does nothing.
                        action.Executing -= new CancelEventHandler(action_Executing);
                        if(Active) {
                            bool hasRights = HasRights(action.Model);
                            action.Active[ActionAccessPermissionKey] = hasRights;
                            if(hasRights && ForceActionExecutingPermissionCheck) {
                                action.Executing += new CancelEventHandler(action_Executing);
                            }
                        }
                        else {
                            action.Active.RemoveItem(ActionAccessPermissionKey);
                        }
                    }
                }
            }
        }
        private void action_Executing(object sender, CancelEventArgs e) {
            // Permissions are reloaded first, so a right revoked after the view was shown is still
            // caught, and a failed Demand stops the action.
            SecuritySystem.ReloadPermissions();
            SecuritySystem.Demand(new ActionOperationPermissionRequest(((ActionBase)sender).Model.Id));
        }
        protected virtual bool HasRights(IModelAction info) {
            // An action with no model node is treated as allowed.
            return info == null || SecuritySystem.IsGranted(new ActionOperationPermissionRequest(info.Id));
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        private void InitializeComponent() {

        }
        #endregion
    }
}
