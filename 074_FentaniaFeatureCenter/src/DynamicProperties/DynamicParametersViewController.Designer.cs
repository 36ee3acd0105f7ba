using System;
using System.Linq;

namespace Fentania.FeatureCenter.DynamicProperties {
    public class DynamicParametersViewController : DevExpress.ExpressApp.ViewController {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Fentania.BC.Xpo.DynamicProperties.XpoPersistentDynamicProperty _defaultValueObject;
        private DevExpress.ExpressApp.DetailView _detailView;
        private DevExpress.ExpressApp.Actions.SimpleAction simpleActionForDynamicParameter;
        private DevExpress.ExpressApp.IObjectSpace _objectSpace;

        public DynamicParametersViewController() {
            InitializeComponent();
            this.RegisterActions(this.components);
            this.simpleActionForDynamicParameter.TargetViewId = "DynamicParametersObject_DetailView";
            this.simpleActionForDynamicParameter.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.simpleActionForDynamicParameter.TargetObjectType = typeof(DynamicParametersObject);
            this.simpleActionForDynamicParameter.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
            
            this.RegisterActions(this.simpleActionForDynamicParameter);
        }
        protected override void OnActivated() {
            base.OnActivated();

            this.simpleActionForDynamicParameter.Execute += simpleActionForDynamicParameter_Execute;

        }
        protected void CreateRelatedViewControl(DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            this._objectSpace = Application.CreateObjectSpace();
            _defaultValueObject = this._objectSpace.CreateObject<Fentania.BC.Xpo.DynamicProperties.XpoPersistentDynamicProperty>();
            DevExpress.ExpressApp.SystemModule.DialogController controller = new DevExpress.ExpressApp.SystemModule.DialogController();
            controller.Accepting += dialogController_Accepting;
            controller.Cancelling += dialogController_Cancelling;

            _detailView = Application.CreateDetailView(_objectSpace, _defaultValueObject);
            e.ShowViewParameters.Controllers.Add(controller);
            e.ShowViewParameters.TargetWindow = DevExpress.ExpressApp.TargetWindow.NewModalWindow;
            e.ShowViewParameters.CreatedView = _detailView;
        }
        private void dialogController_Cancelling(object sender, EventArgs e) {
            DevExpress.ExpressApp.SystemModule.DialogController controller = sender as DevExpress.ExpressApp.SystemModule.DialogController;
            if(controller != null) {
                controller.Frame.View.ObjectSpace.Rollback();
            }
        }
        private void dialogController_Accepting(object sender, DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs e) {
            DevExpress.ExpressApp.SystemModule.DialogController controller = sender as DevExpress.ExpressApp.SystemModule.DialogController;
            if(controller == null) return;
            var view = controller.Frame.View as DevExpress.ExpressApp.DetailView;
            if(view == null) return;
            view.ObjectSpace.CommitChanges();
            var objectSpace = Application.CreateObjectSpace();
            _defaultValueObject = objectSpace.GetObject<Fentania.BC.Xpo.DynamicProperties.XpoPersistentDynamicProperty>(view.CurrentObject as Fentania.BC.Xpo.DynamicProperties.XpoPersistentDynamicProperty);
            var selectedPersistentFentaniaBaseObject = (Application.MainWindow.View).CurrentObject as Fentania.BC.Xpo.PersistentFentaniaBaseObject;
            _detailView = simpleActionForDynamicParameter.SelectionContext as DevExpress.ExpressApp.DetailView;
            if(selectedPersistentFentaniaBaseObject == null || _detailView == null) {
                objectSpace.Dispose();
                return;
            }
            selectedPersistentFentaniaBaseObject.AddProperty(_defaultValueObject.Name, _defaultValueObject.PropertyType);
            selectedPersistentFentaniaBaseObject.Session.CommitTransaction();
            foreach(var property in selectedPersistentFentaniaBaseObject.Dpo.DpoProperties.Values.Where(property => property.PropertyType == _defaultValueObject.PropertyType && property.Name == _defaultValueObject.Name)) {
                property.Value = _defaultValueObject.Value;
            }
            selectedPersistentFentaniaBaseObject.Session.CommitTransaction();
            objectSpace.Dispose();
            (ObjectSpace).Refresh();
        }
        private void simpleActionForDynamicParameter_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            CreateRelatedViewControl(e);
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();

            this.simpleActionForDynamicParameter.Execute -= simpleActionForDynamicParameter_Execute;
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.simpleActionForDynamicParameter = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // simpleActionForDynamicParameter
            // 
            this.simpleActionForDynamicParameter.Caption = "AddDynamicParameter";
            this.simpleActionForDynamicParameter.ConfirmationMessage = null;
            this.simpleActionForDynamicParameter.Id = "AddDynamicParameter";
            this.simpleActionForDynamicParameter.ImageName = "MenuBar_New";
            this.simpleActionForDynamicParameter.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.CaptionAndImage;
            this.simpleActionForDynamicParameter.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.simpleActionForDynamicParameter.Shortcut = null;
            this.simpleActionForDynamicParameter.Tag = null;
            this.simpleActionForDynamicParameter.TargetObjectsCriteria = null;
        }

        #endregion
    }
}
