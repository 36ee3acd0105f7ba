/*
 * Defines WinForms controllers for the Northwind app. One fills a popup with a detail view of a
 * new parameters object. One shows a wait cursor while a window changes views. Two toggle dock
 * panels through check actions. The last runs validation before a dialog's accept action.
 * ShowDockPanelsViewController stores the categories controller in OnActivated, and its two event
 * handlers read that stored field.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Validation;
using System.Windows.Forms;
using Fentania.Model;
using Fentania.DockPanels.Model;

namespace Fentania.Northwind.DC.Win {
    public partial class DynamicParametersController : WindowController {
        public DynamicParametersController() {
            InitializeComponent();
            RegisterActions(components);
        }
        /// <summary>
        /// Creates the popup's content. A new parameters object gets its own object space and a
        /// detail view. An extra string editor goes at index Items.Count, so with 5 items it
        /// becomes the sixth and last. Assigning e.View makes this view the popup's content.
        /// </summary>
        private void EnterParameters_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            string ss = ("asdasdsadsa");
            NorthwindParametersObject neworder = new NorthwindParametersObject();
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            DetailView dv = Application.CreateDetailView(objectSpace, neworder);
            //inserting my new view item
            int insertIndex = dv.Items.Count;
            DevExpress.ExpressApp.Win.Editors.StringPropertyEditor myViewItem = new DevExpress.ExpressApp.Win.Editors.StringPropertyEditor(typeof(string), null);
            myViewItem.CurrentObject = ss;
            dv.InsertItem(insertIndex, myViewItem);
            e.View = dv;
        }
        private void EnterParameters_Execute(object sender, PopupWindowShowActionExecuteEventArgs e) {
        }
    }


    public partial class CursorWindowController : WindowController {
        public CursorWindowController() {
            InitializeComponent();
            RegisterActions(components);
        }
        /// <summary>
        /// Restores the default cursor once the new view is in place, undoing ViewChanging. The
        /// cast assumes the template is a WinForms Control, and the null check skips windows that
        /// have no template yet.
        /// </summary>
        private void ViewChange(object sender, EventArgs e) {
            if (Window.Template != null) {
                ((Control)Window.Template).Cursor = Cursors.Default;
            }
        }
        private void ViewChanging(object sender, EventArgs e) {
            if (Window.Template != null) {
                ((Control)Window.Template).Cursor = Cursors.WaitCursor;
            }
        }
        protected override void OnActivated() {
            base.OnActivated();
            // Subscribing here and unsubscribing in OnDeactivated ties the cursor handling to the
            // activation period. Removal with a new delegate works because delegates compare by
            // target and method.
            Window.ViewChanged += new EventHandler<ViewChangedEventArgs>(ViewChange);
            Window.ViewChanging += new EventHandler<ViewChangingEventArgs>(ViewChanging);
        }
        protected override void OnDeactivated() {
            Window.ViewChanged -= new EventHandler<ViewChangedEventArgs>(ViewChange);
            Window.ViewChanging -= new EventHandler<ViewChangingEventArgs>(ViewChanging);
            base.OnDeactivated();
        }
    }

    public partial class ShowDockPanelsViewController : ViewController {
        /// <summary>
        /// Set in OnActivated and read by both handlers below.
        /// </summary>
        private Fentania.BC.Win.CategoriesDockPanelViewController categoriesController;
        /// <summary>
        /// InitializeComponent creates components and the check action, so it must run before
        /// RegisterActions.
        /// </summary>
        public ShowDockPanelsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnActivated() {
            base.OnActivated();
            categoriesController = Frame.GetController<Fentania.BC.Win.CategoriesDockPanelViewController>();
            // The action stays inactive when the categories controller is missing or inactive.
            showCategoriesCheckAction.Active["Categories active"] = categoriesController != null ? categoriesController.Active : false;
            if (Frame != null) {
                // Hides the action inside nested frames and dock panel templates.
                showCategoriesCheckAction.Active.SetItemValue("IsNotDashboard", !(Frame is NestedFrame));
                showCategoriesCheckAction.Active.SetItemValue("IsNotDockPanel", !(Frame.Template is Fentania.DockPanels.Win.Templates.DockPanelTemplateControl));
            }
            if (categoriesController != null) {
                categoriesController.Active.ResultValueChanged += new EventHandler<BoolValueChangedEventArgs>(Active_ResultValueChanged);
            }
        }
        /// <summary>
        /// Keeps the action's key in step whenever the categories controller's active result
        /// changes.
        /// </summary>
        void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            showCategoriesCheckAction.Active["Categories active"] = categoriesController.Active;
        }

        /// <summary>
        /// Forwards the checked state to the categories panel's visibility.
        /// </summary>
        private void showCategoriesCheckAction_CheckedChanged(object sender, EventArgs e) {
            categoriesController.SetPanelVisibility(showCategoriesCheckAction.Checked);
        }
    }
    public partial class ShowDockPanelsWindowController : WindowController {
        public ShowDockPanelsWindowController() {
            InitializeComponent();
            RegisterActions(components);
        }

        private void showOperationsPanelCheckAction_CheckedChanged(object sender, EventArgs e) {
            // Finds the model entry named "Operations" and passes its Guid to the docking
            // controller. If the frame has no docking controller, the toggle does nothing.
            DockPanels.Model.IModelMainWindowDockPanel model = ((DevExpress.ExpressApp.Model.IModelList<DockPanels.Model.IModelMainWindowDockPanel>)Application.Model.Fentania().Docking().DockPanels)["Operations"];
            Fentania.DockPanels.Win.FentaniaDockingWinWindowController dc = Frame.GetController<Fentania.DockPanels.Win.FentaniaDockingWinWindowController>();
            if (dc != null) {
                dc.SetPanelVisibility(model.Guid, showOperationsPanelCheckAction.Checked);
            }
        }

    }

    public partial class ValidateDialogController : ViewController {
        public ValidateDialogController() {
            InitializeComponent();
            RegisterActions(components);
        }
        /// <summary>
        /// Runs once view controls exist. From then on, Check runs before each execution of the
        /// dialog's accept action, validating the current object under the
        /// "ValidateNonPersistentObject" context.
        /// </summary>
        private void MyDialogController_ViewControlsCreated(object sender, EventArgs e) {
            DialogController myInstance = Frame.GetController<DialogController>();
            myInstance.AcceptAction.Executing += new System.ComponentModel.CancelEventHandler(Check);
        }
        private void Check(object sender, EventArgs e) {
            Validator.RuleSet.Validate(ObjectSpace, View.CurrentObject, "ValidateNonPersistentObject");
        }
    }

}
