/*
 * Window controller with one popup action that shows a new NorthwindParametersObject in an
 * editable detail view.
 */
namespace Fentania.Northwind.DC.Controllers
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Editors;

    public class EnterParametersWindowController : WindowController
    {
        private System.ComponentModel.IContainer components;
        private PopupWindowShowAction EnterParametersAction;

        public EnterParametersWindowController()
        {
            this.InitializeComponent();
            base.RegisterActions(this.components);
        }

        #region hook_EnterParametersAction_CustomizePopupWindowParams
        private void EnterParametersAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            // A new parameters object is created for each popup, so values entered before are not
            // carried over.
            NorthwindParametersObject parameters = new NorthwindParametersObject();
            // The parameters get their own object space, and the view is switched to edit mode so
            // the fields can be filled in before the popup is accepted.
            IObjectSpace os = this.Application.CreateObjectSpace();
            DetailView view = this.Application.CreateDetailView(os, parameters);
            view.ViewEditMode = ViewEditMode.Edit;
            e.View = view;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EnterParametersAction = new PopupWindowShowAction(this.components);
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
