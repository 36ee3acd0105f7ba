/*
 * Builds the popup view for a parameters action: it creates a NorthwindParametersObject in a new
 * object space, makes a detail view of it, appends one extra string property editor after the
 * view's existing items, and hands that detail view to the popup window.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win.Editors;

namespace Fentania.Northwind.Win {
    public class DynamicParametersController: WindowController {
        private IContainer components;
        public DynamicParametersController() {
            InitializeComponent();
            RegisterActions(components);
        }
        private void EnterParameters_CustomizePopupWindowParams(object sender, DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs e) {
            string parameter = "asdasdsadsa";
            NorthwindParametersObject obj = new NorthwindParametersObject();
            IObjectSpace myObjectSpace = Application.CreateObjectSpace();

            DetailView myDetailView = Application.CreateDetailView(myObjectSpace, obj);

            // Using the current item count as the insert index places the added editor after every
            // item the detail view already has; with 5 items it is inserted at index 5.
            int viewItemsCount = myDetailView.Items.Count;

            StringPropertyEditor viewVariablePropertyEditor =
              new StringPropertyEditor(typeof(string), null) { CurrentObject = parameter };

            myDetailView.InsertItem(viewItemsCount, viewVariablePropertyEditor);

            e.View = myDetailView;
        }
        private void EnterParameters_Execute(object sender, PopupWindowShowActionExecuteEventArgs e) {
        }
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
        }
    }
}
