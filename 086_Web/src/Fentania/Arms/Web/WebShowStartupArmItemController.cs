/*
 * Takes over startup navigation for the main window when an ArmController is present. The
 * controller follows the ArmController's combined Active result. While active, it switches off the
 * standard ShowNavigationItemController under its own key and restores it on deactivation. Each
 * time the page creates its controls, it registers a startup callback handler and checks for a
 * plain start page request, using NeedToRedirect to decide whether the startup arm item still has
 * to be shown. The startup item is read when the controller activates and again whenever the
 * ArmController reports its items initialized.
 */
using System;
using System.Web.UI;
using System.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Web.Templates;

namespace Fentania.Arms.Web {
    public class WebShowStartupArmItemController : WindowController {
        private const string ArmControllerActiveKey = "ArmController is active";
        private const string WebShowStartupArmItemControllerUsingKey = "Используется WebShowStartupArmItemController";
        private bool isShowNavigationItemActionExecuted = false;
        private ArmController armController;
        private ArmItem startupArmItem;
        private System.ComponentModel.IContainer components;
        public WebShowStartupArmItemController()
            : base() {
            TargetWindowType = WindowType.Main;
            // The controller starts inactive, and only Active_Changed, driven by the
            // ArmController, can clear this key.
            Active[WebShowStartupArmItemController.ArmControllerActiveKey] = false;
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            armController = Frame.GetController<ArmController>();
            if (armController != null) {
                // ResultValueChanged fires when the ArmController's overall Active result flips,
                // so this controller activates and deactivates along with it.
                armController.Active.ResultValueChanged += new EventHandler<BoolValueChangedEventArgs>(Active_Changed);
            }
            else {
                Active[WebShowStartupArmItemController.ArmControllerActiveKey] = false;
            }
        }
        private void Active_Changed(object sender, EventArgs e) {
            Active[WebShowStartupArmItemController.ArmControllerActiveKey] = armController.Active;
        }
        private void controller_ItemsInitialized(object sender, EventArgs e) {
            startupArmItem = armController.GetStartupArmItem();
            if (NeedToRedirect) {
            }
        }
        /// <summary>
        /// This is true only for a first GET in an existing session with no view shortcut in the
        /// URL. It is false when the current view is an object view showing an object that has not
        /// been saved yet.
        /// </summary>
        private bool IsStartPageRequest(Page page, ViewShortcut currentRequestShortcut) {
            return (!page.IsPostBack && !HttpContext.Current.Session.IsNewSession &&
                    currentRequestShortcut == ViewShortcut.Empty &&
                    GetType() != typeof(PopupWindow) && !(Window.View != null && Window.View is ObjectView && Window.View.ObjectSpace.IsNewObject(Window.View.CurrentObject)));
        }
        protected override void OnActivated() {
            base.OnActivated();
            ShowNavigationItemController controller = Frame.GetController<ShowNavigationItemController>();
            if (controller != null) {
                controller.Active[WebShowStartupArmItemControllerUsingKey] = false;
            }
            ((WebWindow)Window).ControlsCreating += new EventHandler(WebShowDefaultNavigationItemController_ControlsCreating);
            armController.ItemsInitialized += new EventHandler<EventArgs>(controller_ItemsInitialized);
            startupArmItem = armController.GetStartupArmItem();
        }
        protected override void OnDeactivated() {
            ShowNavigationItemController controller = Frame.GetController<ShowNavigationItemController>();
            if (controller != null) {
                controller.Active[WebShowStartupArmItemControllerUsingKey] = true;
            }
            ((WebWindow)Window).ControlsCreating -= new EventHandler(WebShowDefaultNavigationItemController_ControlsCreating);
            if (armController != null) {
                armController.ItemsInitialized -= new EventHandler<EventArgs>(controller_ItemsInitialized);
            }
            base.OnDeactivated();
        }
        void WebShowDefaultNavigationItemController_ControlsCreating(object sender, EventArgs e) {
            Page page = (Page)sender;
            // Throws when the page does not implement ICallbackManagerHolder, before the cast
            // below could fail.
            Guard.TypeArgumentIs(typeof(ICallbackManagerHolder), page.GetType(), "Page");
            ((ICallbackManagerHolder)page).CallbackManager.RegisterHandler("StartupNavigationItemCallbackHandler", new StartupArmsCallbackHandler());
            if (IsStartPageRequest(page, WebWindow.GetCurrentRequestShortcut())) {
                if (NeedToRedirect) {
                }
            }
        }
        private bool NeedToRedirect {
            get {
                // Reading this property has a side effect. The first time all conditions hold, it
                // sets isShowNavigationItemActionExecuted and returns true. After that it returns
                // false while the action's selected item is the startup item, and true when
                // another item is selected.
                if (WebWindow.GetCurrentRequestShortcut() == ViewShortcut.Empty &&
                    startupArmItem != null && armController.ArmAction.Active != null &&
                    armController.ArmAction.Enabled != null) {
                    if (isShowNavigationItemActionExecuted && armController.ArmAction.SelectedItem == startupArmItem) {
                        return false;
                    }
                    else {
                        isShowNavigationItemActionExecuted = true;
                        return true;
                    }
                }
                return false;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
