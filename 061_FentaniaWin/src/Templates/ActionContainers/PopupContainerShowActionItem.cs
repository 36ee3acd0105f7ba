/*
 * Toolbar item that shows an action's popup view inside a popup container editor. When the editor
 * opens, QueryPopUp builds a new Window with the action's view and controllers and puts the
 * window's template control into the popup. Closed disposes that window. The dialog controller's
 * Accept and Cancel close the popup. If the popup closes without an accept, QueryCloseUp runs the
 * cancel action, and isClosing stops the two paths from calling each other again. The action's
 * value is copied into the bar item's edit value whenever it changes.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.ExpressApp.Templates;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Fentania.Win.Templates.ActionContainers
{
    public class PopupContainerShowActionItem : BarActionBaseItem {
        /// <summary>
        /// Assigned only through the DialogController property, so its event handlers always follow
        /// the current controller.
        /// </summary>
        private DialogController dialogController;
        /// <summary>
        /// True while QueryCloseUp executes the cancel action, so Accepting and Cancelling events
        /// raised in that time return early instead of closing the popup again.
        /// </summary>
        private bool isClosing;
        private Window popupContainerWindow;
        /// <summary>
        /// Set by Accepting and cleared after each popup opens, and it decides whether a close
        /// counts as a cancel.
        /// </summary>
        private bool isAccepted = false;

        public PopupContainerShowActionItem(Fentania.Actions.PopupContainerShowAction action, BarManager manager): base(action, manager){}

        protected DialogController DialogController {
            get { return dialogController; }
            set {
                // Ignoring the same instance keeps handlers from being attached twice.
                if (dialogController == value) return;
                if (dialogController != null) {
                    dialogController.Accepting -= new EventHandler<DialogControllerAcceptingEventArgs>(DialogController_Accepting);
                    dialogController.Cancelling -= new EventHandler(DialogController_Cancelling);
                }
                dialogController = value;
                if (dialogController != null) {
                    DialogController.Accepting += new EventHandler<DialogControllerAcceptingEventArgs>(DialogController_Accepting);
                    DialogController.Cancelling += new EventHandler(DialogController_Cancelling);
                }
            }
        }
        void DialogController_Cancelling(object sender, EventArgs e) {
            if (isClosing) { return; }
            Edit.PopupControl.OwnerEdit.ClosePopup();
        }
        void DialogController_Accepting(object sender, DialogControllerAcceptingEventArgs e) {
            if (isClosing) { return; }
            // Recorded before closing so that QueryCloseUp does not execute the cancel action for
            // a dialog that was accepted.
            isAccepted = true;
            Edit.PopupControl.OwnerEdit.ClosePopup();
        }
        protected Window CreateFrame() {
            // Getting the parameters also moves the event subscription to their dialog controller,
            // even if the view check below then throws.
            var popupWindowParams = Action.GetPopupWindowParams();
            DialogController = popupWindowParams.DialogController;
            if (popupWindowParams.View == null) {
                throw new ArgumentNullException("popupWindowParams.View");
            }
            // Reflection reaches the non-public CreateControllers, passing the Controller type,
            // true and an array holding the dialog controller, and the returned list becomes the
            // new window's controllers.
            var createControllers = typeof(XafApplication).GetMethod("CreateControllers", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Collections.Generic.IList<Controller> controllers;
            if (createControllers != null) {
                controllers = (System.Collections.Generic.IList<Controller>)createControllers.Invoke(Action.Application, new object[] { typeof(Controller), true, new DialogController[] { DialogController } });
            } else {
                throw new InvalidOperationException("XafApplication.CreateControllers() method not found");
            }
            // The PopupContainer context name is used for the window, its template and the
            // template customization alike.
            var popupWindow = new Window(Action.Application, FentaniaTemplateContext.PopupContainer.Name, controllers, false, true);
            var windowTemplate = (IWindowTemplate)Action.Application.CreateTemplate(FentaniaTemplateContext.PopupContainer.Name);
            popupWindow.SetTemplate(windowTemplate);
            popupWindow.SetView(popupWindowParams.View);
            ((Control)windowTemplate).Dock = DockStyle.Fill;
            windowTemplate.IsSizeable = popupWindowParams.IsSizeable;
            Action.OnCustomizeTemplate(windowTemplate, FentaniaTemplateContext.PopupContainer.Name);
            return popupWindow;
        }
        protected Window PopupContainerWindow {
            get { return popupContainerWindow; }
            set {
                // Replacing the window first removes the old template control from the popup and
                // disposes the old window, so each opening starts fresh.
                if (value == popupContainerWindow) return; 
                if (popupContainerWindow != null){
                    if (popupContainerWindow.Template is Control) {
                        Edit.PopupControl.Controls.Remove(popupContainerWindow.Template as Control);
                    }
                    popupContainerWindow.Dispose();
                }
                popupContainerWindow = value;
                if (popupContainerWindow == null) { return; }
                // The new window is still stored when there is no popup control or template
                // control, but it is not shown.
                if (Edit.PopupControl == null) { return; }
                Control windowControl = popupContainerWindow.Template as Control;
                if (windowControl == null) { return; }
                Edit.PopupControl.Controls.Add(windowControl);
                // Copied so that QueryPopUp can pass it on as PopupFormMinSize, which keeps the
                // popup no smaller than the template.
                Edit.PopupControl.MinimumSize = windowControl.MinimumSize;
            }
        }

        protected override BarItem CreateControlCore() {
            BarEditItem result = new BarEditItem();
            RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit = new RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit.AutoHeight = false;
            // With closing on focus loss and on outside clicks turned off, the popup stays open
            // until the dialog handlers or the editor close it.
            repositoryItemPopupContainerEdit.CloseOnLostFocus = false;
            repositoryItemPopupContainerEdit.CloseOnOuterMouseClick = false;
            repositoryItemPopupContainerEdit.UsePopupControlMinSize = true;
            repositoryItemPopupContainerEdit.ShowPopupCloseButton = false;
            repositoryItemPopupContainerEdit.PopupControl = new PopupContainerControl();
            Edit = repositoryItemPopupContainerEdit;
            // QueryPopUp builds the window, QueryCloseUp runs the cancel action and Closed
            // disposes the window, and Dispose removes all three handlers.
            Edit.QueryCloseUp += Edit_QueryCloseUp;
            Edit.QueryPopUp += Edit_QueryPopUp;
            Edit.Closed += Edit_Closed;
            result.Edit = Edit;
            result.Caption = Action.Caption;
            result.EditValue = Action.Value;
            Action.ValueChanged += Action_ValueChanged;
            return result;
        }
        protected override void SetupControl() {
            base.SetupControl();
            // The width of 200 is applied after the base setup, so it takes effect over whatever
            // that setup set.
            Control.Width = 200;
        }
        void Edit_Closed(object sender, ClosedEventArgs e) {
            // Disposes the window after every close, whether the dialog was accepted or cancelled.
            PopupContainerWindow = null;
        }
        void Edit_QueryPopUp(object sender, CancelEventArgs e) {
            Edit.BeginUpdate();
            PopupContainerWindow = CreateFrame();
            // Invokes the owner editor's non-public DestroyPopupForm when it exists; otherwise it
            // only logs a warning and goes on.
            MethodInfo destroyPopupForm = Edit.PopupControl.OwnerEdit.GetType().GetMethod("DestroyPopupForm", BindingFlags.Instance | BindingFlags.NonPublic);
            if (destroyPopupForm != null) {
                destroyPopupForm.Invoke(Edit.PopupControl.OwnerEdit, null);
            } else {
                DevExpress.Persistent.Base.Tracing.Tracer.LogWarning("PopupControl.OwnerEdit.DestroyPopupForm() not found");
            }
            // Sizeable only when a template exists and asks for it, so IsSizeable false in the
            // parameters gives a fixed-size popup.
            Edit.PopupSizeable = (PopupContainerWindow.Template != null) && PopupContainerWindow.Template.IsSizeable;
            Edit.PopupFormMinSize = Edit.PopupControl.MinimumSize;
            Edit.EndUpdate();
            // Cleared at the end so that an accept from an earlier opening does not carry over.
            isAccepted = false;
        }
        public override void Dispose() {
            try {
                // Assigning null disposes the current window and unhooks the dialog controller's
                // events.
                PopupContainerWindow = null;
                DialogController = null;
                Edit.QueryCloseUp -= Edit_QueryCloseUp;
                Edit.QueryPopUp -= Edit_QueryPopUp;
                Action.ValueChanged -= Action_ValueChanged;
                Edit.Closed -= Edit_Closed;
            }
            finally {
                // base.Dispose runs even if unhooking throws.
                base.Dispose();
            }
        }
        void Action_ValueChanged(object sender, EventArgs e) {
            ((BarEditItem)Control).EditValue = Action.Value;
        }
        void Edit_QueryCloseUp(object sender, CancelEventArgs e) {
            if (isClosing) { return; }
            try {
                isClosing = true;
                // Runs only when there was no accept, a controller exists and its cancel action is
                // active.
                if (!isAccepted && (DialogController != null) && DialogController.CancelAction.Active){
                    DialogController.CancelAction.DoExecute();
                }
            } finally {
                isClosing = false;
            }
        }
        /// <summary>
        /// Hides the base Action with the typed action, which the constructor guarantees by its
        /// parameter type.
        /// </summary>
        public new Fentania.Actions.PopupContainerShowAction Action {
            get {
                return (Fentania.Actions.PopupContainerShowAction)base.Action;
            }
        }
        public RepositoryItemPopupContainerEdit Edit { get; private set; }
    }
}
