/*
 * Adds an 'EnterParameters' popup action to windows that opens an editable detail view of a fresh
 * NorthwindParametersObject. No Execute handler is attached here, so nothing in this class reads
 * the entered values.
 */
using System.ComponentModel;

using Fentania;
using Fentania.Utils;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Northwind.Controllers
{
    public class EnterParametersWindowController : WindowController
    {
        private IContainer components;
        private PopupWindowShowAction EnterParametersAction;

        public EnterParametersWindowController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        private void EnterParametersAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            // Each opening starts from a new parameters object.
            NorthwindParametersObject parametersObject = new NorthwindParametersObject();

            IObjectSpace objectSpace = Application.CreateObjectSpace();
            DetailView view = Application.CreateDetailView(objectSpace, parametersObject);
            // Edit mode lets the user change values at once instead of the view opening read-only.
            view.ViewEditMode = ViewEditMode.Edit;
            e.View = view;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.EnterParametersAction = new PopupWindowShowAction(this.components);
            // 
            // EnterParametersAction
            // 
            this.EnterParametersAction.AcceptButtonCaption = null;
            this.EnterParametersAction.CancelButtonCaption = null;
            this.EnterParametersAction.Caption = "EnterParameters";
            this.EnterParametersAction.Category = "Actions";
            this.EnterParametersAction.Id = "EnterParameters";
            this.EnterParametersAction.Tag = null;
            this.EnterParametersAction.TypeOfView = null;
            this.EnterParametersAction.CustomizePopupWindowParams += new CustomizePopupWindowParamsEventHandler(this.EnterParametersAction_CustomizePopupWindowParams);
        }
    }
}
