// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions {
    [ToolboxItem(true)]
    public class PopupWindowShowAction : ActionBase {
        public PopupWindowShowAction() {
            IsSizeable = true;
        }
        public PopupWindowShowAction(IContainer container) : base(container) {
            IsSizeable = true;
        }
        public PopupWindowShowAction(Controller owner, string id, string category) : base(owner, id, category) {
            IsSizeable = true;
        }
        public PopupWindowShowAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) {
            IsSizeable = true;
        }
        public event CustomizePopupWindowParamsEventHandler CustomizePopupWindowParams;
        public event EventHandler<CustomizeTemplateEventArgs> CustomizeTemplate;
        public event PopupWindowShowActionExecuteEventHandler Execute;
        public event EventHandler Cancel;

        public string AcceptButtonCaption { get; set; }
        public string CancelButtonCaption { get; set; }
        public bool IsSizeable { get; set; }

        // The popup's view and dialog controller; accepting the dialog runs the action's Execute.
        public CustomizePopupWindowParamsEventArgs GetPopupWindowParams() {
            DialogController dialogController = Application != null ? Application.CreateController<DialogController>() : new DialogController();
            CustomizePopupWindowParamsEventArgs args = new CustomizePopupWindowParamsEventArgs(Application, dialogController);
            args.IsSizeable = IsSizeable;
            if (CustomizePopupWindowParams != null) CustomizePopupWindowParams(this, args);
            DialogController controller = args.DialogController;
            if (!string.IsNullOrEmpty(AcceptButtonCaption)) controller.AcceptAction.Caption = AcceptButtonCaption;
            if (!string.IsNullOrEmpty(CancelButtonCaption)) controller.CancelAction.Caption = CancelButtonCaption;
            TemplateContext context = args.Context;
            controller.Accepting += (sender, e) => { if (!DoExecuteCore(controller.Window).CanCloseWindow) e.Cancel = true; };
            controller.Cancelling += delegate {
                if (Cancel != null) Cancel(this, EventArgs.Empty);
            };
            controller.FrameAssigned += delegate {
                controller.Frame.TemplateChanged += delegate {
                    if (CustomizeTemplate != null) CustomizeTemplate(this, new CustomizeTemplateEventArgs(controller.Frame.Template, context));
                };
            };
            return args;
        }
        // Lets CustomizeTemplate handlers change a template the popup is shown in.
        public void OnCustomizeTemplate(Templates.IFrameTemplate template, TemplateContext context) {
            if (CustomizeTemplate != null) CustomizeTemplate(this, new CustomizeTemplateEventArgs(template, context));
        }
        public void ShowPopupWindow() {

            CustomizePopupWindowParamsEventArgs args = GetPopupWindowParams();
            if (args.View == null || Application == null) return;
            ShowViewParameters parameters = new ShowViewParameters(args.View);
            parameters.Context = args.Context;
            parameters.TargetWindow = TargetWindow.NewModalWindow;
            parameters.Controllers.Add(args.DialogController);
            Application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(Frame, this));
        }
        public void DoExecute(Window popupWindow) {
            DoExecuteCore(popupWindow);
        }
        private PopupWindowShowActionExecuteEventArgs DoExecuteCore(Window popupWindow) {
            PopupWindowShowActionExecuteEventArgs executeArgs = new PopupWindowShowActionExecuteEventArgs(this, SelectionContext, popupWindow);
            ExecuteCore(args => {
                if (Execute != null) Execute(this, (PopupWindowShowActionExecuteEventArgs)args);
            }, executeArgs);
            return executeArgs;
        }
    }
}
