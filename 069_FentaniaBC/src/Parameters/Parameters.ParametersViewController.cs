/*
 * Offers two actions for objects with calculated parameters or calculator support. One opens a
 * modal detail view listing an object's calculated parameters; the other opens a modal calculator
 * dialog prefilled with a parameter's formula. Both popups are built on a new in-memory object
 * space rather than the view's own. At activation the parameters action is disabled under a named
 * key when the current object has no parameters, and in list views the context menu enables or
 * disables it per row the same way; deactivation removes both.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using Fentania.Base;
using Fentania.BC.DynamicProperties;

namespace Fentania.BC.Parameters {
    public partial class ParametersViewController : ViewController {
        /// <summary>
        /// Key under which the Enabled state is set and later removed; both places must use this
        /// same string.
        /// </summary>
        private const String ParametersIsEmptyKey = "Parameters is empty";

        public ParametersViewController() {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the actions inside components.
            RegisterActions(components);
            // Each action is available only when the current object implements the given
            // interface.
            showCalculatedParametersAction.TargetObjectType = typeof(IObjectWithCalculatedParameters<ICalculatedParameter>);
            parameterCalculatorAction.TargetObjectType = typeof (IParameterCalculatorSupport);
        }

        private void simpleAction1_Execute(object sender, SimpleActionExecuteEventArgs e) {
            var obj = e.CurrentObject as IObjectWithCalculatedParameters<ICalculatedParameter>;
            if (obj == null) {
                return;
            }
            var view = new ObjectWithCalculatedParametersView(obj);
            e.ShowViewParameters.CreatedView = Application.CreateDetailView(ObjectSpaceInMemory.CreateNew(), view);
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
        }

        protected override void OnActivated() {
            base.OnActivated();
            // Evaluated only at activation; this controller does not subscribe to current-object
            // changes.
            UpdateCurrentObjectActivity();
            var listView = View as ListView;
            if (listView != null && listView.Editor.ContextMenuTemplate != null) {
                listView.Editor.ContextMenuTemplate.BoundItemCreating += new EventHandler<BoundItemCreatingEventArgs>(ContextMenuTemplate_BoundItemCreating);
            }
        }

        void ContextMenuTemplate_BoundItemCreating(object sender, BoundItemCreatingEventArgs e) {
            if (e.Action == showCalculatedParametersAction) {
                // The direct cast expects every row object to implement the interface; for
                // example, a row with zero parameters gets the menu item disabled.
                e.Enabled = ((IObjectWithCalculatedParameters<ICalculatedParameter>)e.Object).Parameters.Any();
            }
        }

        protected override void OnDeactivated() {
            // Removing the key leaves the action's enabled state to its other entries on the next
            // activation.
            showCalculatedParametersAction.Enabled.RemoveItem(ParametersIsEmptyKey);
            var listView = View as ListView;
            if (listView != null && listView.Editor.ContextMenuTemplate != null) {
                listView.Editor.ContextMenuTemplate.BoundItemCreating -= ContextMenuTemplate_BoundItemCreating;
            }
            base.OnDeactivated();
        }

        private void UpdateCurrentObjectActivity() {
            var obj = View.CurrentObject as IObjectWithCalculatedParameters<ICalculatedParameter>;
            if (obj == null) {
                return;
            }
            // An object with no parameters sets false under the key and disables the action; a
            // null or non-matching current object leaves any earlier value in place.
            showCalculatedParametersAction.Enabled[ParametersIsEmptyKey] = obj.Parameters.Any();
        }

        private ParameterCalculatorView GetParameterCalculatorView(object currentObject) {
            var parameterCalculator = currentObject as IParameterCalculatorSupport;
            if (parameterCalculator != null) {
                var detailView = new ParameterCalculatorView(parameterCalculator);
                var calculatedParameter = parameterCalculator as ICalculatedParameter;
                if (calculatedParameter != null) {
                    // Only a calculated parameter whose value is a string prefills the formula;
                    // any other value yields a null formula.
                    detailView.Formula = calculatedParameter.Value as string;
                }
                return detailView;
            }
            return null;
        }

        private void ParameterCalculatorAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            var detailView = GetParameterCalculatorView(e.CurrentObject);
            if (detailView == null) {
                return;
            }
            
            var dialogController = Application.CreateController<DialogController>();
            dialogController.AcceptAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Calculate", "Calculate");
            // Accepting does not close the dialog; see dialogController_Accepting.
            dialogController.Accepting += new EventHandler<DialogControllerAcceptingEventArgs>(dialogController_Accepting);
            dialogController.CancelAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Close", "Close");

            var cloneView = Application.CreateDetailView(ObjectSpaceInMemory.CreateNew(), detailView);
            // Opened in edit mode so the formula can be changed in the dialog.
            cloneView.ViewEditMode = ViewEditMode.Edit;
            e.ShowViewParameters.CreatedView = cloneView;
            e.ShowViewParameters.Controllers.Add(dialogController);
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
        }

        void dialogController_Accepting(object sender, DialogControllerAcceptingEventArgs e) {
            // Clears cached appearance rule results and refreshes, so the dialog's conditional
            // appearance is recomputed on each Calculate.
            var appearanceController = e.AcceptActionArgs.Action.Controller.Frame.GetController<DevExpress.ExpressApp.ConditionalAppearance.AppearanceController>();
            if (appearanceController != null) {
                appearanceController.ResetRulesCache();
                appearanceController.Refresh();
            }
            // Cancelling the accept keeps the modal dialog open after Calculate; only the Close
            // (cancel) button dismisses it.
            e.Cancel = true;
        }
    }
}
