/*
 * Window controller with three actions. One shows an info message naming its own caption, one
 * opens a popup message backed by an in-memory object space, and one opens a detail view of a new
 * IOlapElements object. InitializeComponent builds the actions and wires their handlers, and the
 * constructor then registers them from the components container.
 */
namespace Fentania.Northwind.DC.Controllers
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Utils;
    using Fentania.Utils;

    public class ActionsWindowController : WindowController
    {
        private System.ComponentModel.IContainer components;
        public SimpleAction DoNothingAction;
        public PopupWindowShowAction MessageAction;
        private SimpleAction olapElementsAction;

        public ActionsWindowController()
        {
            // The actions must exist before RegisterActions receives the container that owns them.
            this.InitializeComponent();
            base.RegisterActions(this.components);
        }

        private void MessageAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs args)
        {
            MessageObject message = new MessageObject(CaptionHelper.GetLocalizedText("Messages", "Message"), CaptionHelper.GetLocalizedText(@"Messages\Confirmations", "PopupWindowActionIsExecuted."), new object[] { this.MessageAction.Caption });
            // The message object sits in a new in-memory object space, so nothing is persisted;
            // GetDetailViewId picks the view used for an info message.
            args.View = base.Application.CreateDetailView(DevExpress.ExpressApp.ObjectSpaceInMemory.CreateNew(), message.GetDetailViewId(MessageType.Info), true, message);
        }

        private void DoNothingAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            MessageObject.CreateMessageInfo(e.ShowViewParameters, base.Application, CaptionHelper.GetLocalizedText("Messages", "Message"), CaptionHelper.GetLocalizedText(@"Messages\Confirmations", "SimpleActionIsExecuted."), new object[] { this.DoNothingAction.Caption });
        }

        private void olapElementsAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            DevExpress.ExpressApp.IObjectSpace objectSpace = base.Application.CreateObjectSpace();
            // The object is created in a new object space that is handed to the detail view, which
            // keeps it apart from the current view's changes.
            IOlapElements olapElements = objectSpace.CreateObject<IOlapElements>();
            e.ShowViewParameters.CreatedView = base.Application.CreateDetailView(objectSpace, olapElements);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the actions it owns.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DoNothingAction = new SimpleAction(this.components);
            this.MessageAction = new PopupWindowShowAction(this.components);
            this.olapElementsAction = new SimpleAction(this.components);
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
            this.MessageAction.AcceptButtonCaption = null;
            this.MessageAction.CancelButtonCaption = null;
            this.MessageAction.Caption = "SimpleMessage";
            this.MessageAction.Category = "Actions";
            this.MessageAction.ConfirmationMessage = "Do you really want to perform this action?";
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

 
            this.olapElementsAction.Caption = "Olap Elements";
            this.olapElementsAction.ConfirmationMessage = null;
            this.olapElementsAction.Id = "OlapElements";
            this.olapElementsAction.ImageName = null;
            this.olapElementsAction.Shortcut = null;
            this.olapElementsAction.Tag = null;
            this.olapElementsAction.TargetObjectsCriteria = null;
            this.olapElementsAction.TargetViewId = null;
            this.olapElementsAction.ToolTip = null;
            this.olapElementsAction.TypeOfView = null;
            this.olapElementsAction.Execute += new SimpleActionExecuteEventHandler(olapElementsAction_Execute);
        }
    }
}
