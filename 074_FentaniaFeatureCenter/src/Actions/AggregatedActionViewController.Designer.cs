namespace Fentania.FeatureCenter.Actions {
    public class AggregatedActionViewController : DevExpress.ExpressApp.ViewController {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.ExpressApp.Actions.SimpleAction simpleAction1;
        private DevExpress.ExpressApp.Actions.PopupWindowShowAction popupWindowShowAction1;
        private DevExpress.ExpressApp.Actions.SingleChoiceAction singleChoiceAction1;
        public AggregatedActionViewController() {
            InitializeComponent();
            // Register the actions provided by this controller in Controller's Actions collection.
            this.RegisterActions(this.components);
        }
        private void simpleAction1_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            Utils.MessageObject.CreateMessageInfo(e.ShowViewParameters, ((DevExpress.ExpressApp.Actions.ActionBase)sender).Application, "Info", "SimpleAction");
        }
        private void popupWindowShowAction1_Execute(object sender, DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs e) {
        }
        private void singleChoiceAction1_Execute(object sender, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs e) {
            Utils.MessageObject.CreateMessageInfo(e.ShowViewParameters, ((DevExpress.ExpressApp.Actions.ActionBase)sender).Application, "Info", "SingleChoiceAction");
        }
        private void popupWindowShowAction1_CustomizePopupWindowParams(object sender, DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs e) {
            var os = DevExpress.ExpressApp.ObjectSpaceInMemory.CreateNew();
            var message = os.CreateObject<Message>();
            message.Text = "Popup Window Show Action";
            e.View = Application.CreateDetailView(os, message);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            DevExpress.ExpressApp.Actions.ChoiceActionItem choiceActionItem1 = new DevExpress.ExpressApp.Actions.ChoiceActionItem();
            DevExpress.ExpressApp.Actions.ChoiceActionItem choiceActionItem2 = new DevExpress.ExpressApp.Actions.ChoiceActionItem();
            DevExpress.ExpressApp.Actions.ChoiceActionItem choiceActionItem3 = new DevExpress.ExpressApp.Actions.ChoiceActionItem();
            this.simpleAction1 = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.popupWindowShowAction1 = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            this.singleChoiceAction1 = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
            // 
            // simpleAction1
            // 
            this.simpleAction1.Caption = "SimpleAction";
            this.simpleAction1.Category = "MyActions";
            this.simpleAction1.ConfirmationMessage = null;
            this.simpleAction1.Id = "simpleAction1";
            this.simpleAction1.ImageName = null;
            this.simpleAction1.Shortcut = null;
            this.simpleAction1.Tag = null;
            this.simpleAction1.TargetObjectsCriteria = null;
            this.simpleAction1.TargetViewId = null;
            this.simpleAction1.ToolTip = null;
            this.simpleAction1.TypeOfView = null;
            this.simpleAction1.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.simpleAction1_Execute);
            // 
            // popupWindowShowAction1
            // 
            this.popupWindowShowAction1.AcceptButtonCaption = "PopupWindowShowAction";
            this.popupWindowShowAction1.CancelButtonCaption = null;
            this.popupWindowShowAction1.Caption = "PopupWindowShowAction";
            this.popupWindowShowAction1.Category = "MyActions";
            this.popupWindowShowAction1.ConfirmationMessage = null;
            this.popupWindowShowAction1.Id = "popupWindowShowAction1";
            this.popupWindowShowAction1.ImageName = null;
            this.popupWindowShowAction1.Shortcut = null;
            this.popupWindowShowAction1.Tag = null;
            this.popupWindowShowAction1.TargetObjectsCriteria = null;
            this.popupWindowShowAction1.TargetViewId = null;
            this.popupWindowShowAction1.ToolTip = null;
            this.popupWindowShowAction1.TypeOfView = null;
            this.popupWindowShowAction1.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.popupWindowShowAction1_CustomizePopupWindowParams);
            this.popupWindowShowAction1.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.popupWindowShowAction1_Execute);
            // 
            // singleChoiceAction1
            // 
            this.singleChoiceAction1.Caption = "SingleChoiceAction";
            this.singleChoiceAction1.Category = "MyActions";
            this.singleChoiceAction1.ConfirmationMessage = null;
            this.singleChoiceAction1.Id = "singleChoiceAction1";
            this.singleChoiceAction1.ImageName = null;
            choiceActionItem1.Caption = "Item1";
            choiceActionItem1.ImageName = null;
            choiceActionItem1.Shortcut = null;
            choiceActionItem1.ToolTip = null;
            choiceActionItem2.Caption = "Item2";
            choiceActionItem2.ImageName = null;
            choiceActionItem3.Caption = "Item3";
            choiceActionItem3.ImageName = null;
            choiceActionItem3.Shortcut = null;
            choiceActionItem3.ToolTip = null;
            choiceActionItem2.Items.Add(choiceActionItem3);
            choiceActionItem2.Shortcut = null;
            choiceActionItem2.ToolTip = null;
            this.singleChoiceAction1.Items.Add(choiceActionItem1);
            this.singleChoiceAction1.Items.Add(choiceActionItem2);
            this.singleChoiceAction1.Shortcut = null;
            this.singleChoiceAction1.Tag = null;
            this.singleChoiceAction1.TargetObjectsCriteria = null;
            this.singleChoiceAction1.TargetViewId = null;
            this.singleChoiceAction1.ToolTip = null;
            this.singleChoiceAction1.TypeOfView = null;
            this.singleChoiceAction1.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.singleChoiceAction1_Execute);
            // 
            // AggregatedActionViewController
            // 
            this.TargetObjectType = typeof(AggregatedAction.AggregatedActionObject);
        }
        #endregion
        public class Message : DevExpress.Persistent.BaseImpl.Note {
            public Message(DevExpress.Xpo.Session session)
                : base(session) {
            }
        }
    }
}
