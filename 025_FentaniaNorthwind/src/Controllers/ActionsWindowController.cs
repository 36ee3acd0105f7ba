/*
 * Adds two demonstration window actions that show informational messages: a main-menu SimpleAction
 * that opens a message straight away, and a popup action that asks for confirmation and then
 * builds its popup from a message object. Both actions are created in InitializeComponent and must
 * exist before RegisterActions hands their container to the framework.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;

using Fentania.Utils;

namespace Fentania.Northwind.Controllers
{
    public class ActionsWindowController : WindowController
    {
        private IContainer components;
        public SimpleAction DoNothingAction;
        public PopupWindowShowAction MessageAction;

        public ActionsWindowController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        private void MessageAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            // The action caption fills the {0} slot, so the message names the running action.
            MessageObject messageObject = new MessageObject("Сообщение", "Выполняется '{0}' (PopupWindowAction).", MessageAction.Caption);
            IObjectSpace objectSpace = ObjectSpaceInMemory.CreateNew();
            // The detail view id is chosen by the message type, and the view is created as a root
            // view.
            e.View = Application.CreateDetailView(objectSpace, messageObject.GetDetailViewId(MessageType.Info), true, messageObject);
        }

        private void DoNothingAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            MessageObject.CreateMessageInfo(e.ShowViewParameters, base.Application, "Сообщение", "Выполняется '{0}' SimpleAction", DoNothingAction.Caption);
        }

        private void olapElementsAction_Execute(object sender, SimpleActionExecuteEventArgs e) {}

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
            this.DoNothingAction = new SimpleAction(this.components);
            this.MessageAction = new PopupWindowShowAction(this.components);
            // 
            // DoNothingAction
            // 
            this.DoNothingAction.Caption = "DoNothing";
            this.DoNothingAction.Category = "MainMenu";
            this.DoNothingAction.ConfirmationMessage = null;
            this.DoNothingAction.Id = "DoNothing";
            this.DoNothingAction.ImageName = null;
            this.DoNothingAction.Shortcut = null;
            this.DoNothingAction.Tag = null;
            this.DoNothingAction.TargetObjectsCriteria = null;
            this.DoNothingAction.TargetViewId = null;
            this.DoNothingAction.ToolTip = null;
            this.DoNothingAction.TypeOfView = null;
            this.DoNothingAction.Execute += new SimpleActionExecuteEventHandler(this.DoNothingAction_Execute);
            // 
            // MessageAction
            // 
            this.MessageAction.AcceptButtonCaption = null;
            this.MessageAction.CancelButtonCaption = null;
            this.MessageAction.Caption = "SimpleMessage";
            this.MessageAction.Category = "Actions";
            this.MessageAction.ConfirmationMessage = "Вы действительно хотите выполнить это действие?";
            this.MessageAction.Id = "SimpleMessage";
            this.MessageAction.ImageName = null;
            this.MessageAction.IsSizeable = false;
            this.MessageAction.Shortcut = null;
            this.MessageAction.Tag = null;
            this.MessageAction.TargetObjectsCriteria = null;
            this.MessageAction.TargetViewId = null;
            this.MessageAction.ToolTip = null;
            this.MessageAction.TypeOfView = null;
            this.MessageAction.CustomizePopupWindowParams += new CustomizePopupWindowParamsEventHandler(this.MessageAction_CustomizePopupWindowParams);
        }
    }
}
