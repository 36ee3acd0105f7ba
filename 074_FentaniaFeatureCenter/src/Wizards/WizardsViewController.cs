/*
 * Adds wizard-launching actions to WizardObject list views and handles what they do. simpleAction1
 * builds the show parameters for the "CustomWizard" model itself. popupWindowShowAction1 fills a
 * popup for "CustomWizard2" and adds a step-skipping rule. The three WizardAction templates only
 * need a created object and the shared commit handler. Each wizard edits a new WizardObject in its
 * own object space, which is committed on accept before the list's object space is refreshed.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.SystemModule;
using Fentania.Model;

namespace Fentania.FeatureCenter.Wizards {
    public partial class WizardsViewController : ViewController {
        public WizardsViewController() {
            // InitializeComponent must run first, because it creates the components container and
            // the actions that RegisterActions then adds to the controller.
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
        }
        protected override void OnActivated() {
            base.OnActivated();
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();
        }

        /// <summary>
        /// Shared Execute handler of popupWindowShowAction1 and all three wizard actions. It
        /// commits the popup view's object space, where the wizard object lives, then refreshes
        /// this list's object space so the new record appears.
        /// </summary>
        private void wizardAction3_Execute(object sender, PopupWindowShowActionExecuteEventArgs e) {
            ((IObjectSpace)(((Frame)e.PopupWindow).View.ObjectSpace)).CommitChanges();
            ObjectSpace.Refresh();
        }

        private void simpleAction1_Execute(object sender, SimpleActionExecuteEventArgs e) {
            SetupWizardShowViewParameters(e.ShowViewParameters, Application.Model.Fentania().Wizards.GetWizard("CustomWizard"));
        }

        /// <summary>
        /// The wizard gets a separate object space, so nothing reaches the list's data until
        /// Accepting commits it. The view for step index 0 opens in a new modal window, which
        /// requires the wizard to have at least one step.
        /// </summary>
        private void SetupWizardShowViewParameters(ShowViewParameters showViewParameters, IModelWizard wizard) {
            var objectSpace = Application.CreateObjectSpace();
            var wizardObject = objectSpace.CreateObject<WizardObject>();
            var dc = Application.CreateController<WizardDialogController>();
            dc.Accepting += (_, __) => {
                objectSpace.CommitChanges();
                ObjectSpace.Refresh();
            };
            dc.Model = wizard;
            dc.CurrentObject = wizardObject;

            showViewParameters.Controllers.AddRange(new[] { dc });
            showViewParameters.Context = (TemplateContext)wizard.TemplateContext;
            showViewParameters.CreatedView = Application.CreateDetailView(objectSpace, ((IList<IModelWizardStep>)wizard)[0].View, true, wizardObject);
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            showViewParameters.NewWindowTarget = NewWindowTarget.Default;
        }

        private void popupWindowShowAction1_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            var os = Application.CreateObjectSpace();
            var wizardObject = os.CreateObject<WizardObject>();
            var dc = FentaniaModule.CreateWizardDialogController.Invoke(Application);
            dc.Model = Application.Model.Fentania().Wizards.GetWizard("CustomWizard2");
            dc.CurrentObject = wizardObject;
            dc.CustomNextStep+=new EventHandler<CustomNextStepEventArgs>(controller_CustomNextStep);
            e.DialogController = dc;
            var view = Application.CreateDetailView(os, ((IList<IModelWizardStep>)dc.Model)[0].View, true, wizardObject);
            view.ViewEditMode = ViewEditMode.Edit;
            e.View = view;
            e.Context = (TemplateContext)dc.Model.TemplateContext;
        }

        void controller_CustomNextStep(object sender, CustomNextStepEventArgs e) {
            var wdc = (WizardDialogController)sender;
            // On leaving the first step, a String1 that begins with "1" jumps to the step at index
            // 2. For example, "123" goes from step 0 straight to the third step, while "abc" or an
            // empty value keeps the default next step.
            if (e.CurrentStep.Index == 0 && e.CurrentStep.Index!=null && !string.IsNullOrEmpty(e.WizardObject<WizardObject>().String1) && e.WizardObject<WizardObject>().String1.StartsWith("1")) {
                e.NextStep = ((IList<IModelWizardStep>) e.CurrentStep.Wizard)[2];
            }
        }

        /// <summary>
        /// Creates wizardAction3's wizard object in the object space that the event passes in.
        /// </summary>
        private void wizardAction3_CreateWizardObject(object sender, CreateWizardObjectEventArgs e) {
            e.Object = e.ObjectSpace.CreateObject<WizardObject>();
        }
    }
}
