// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    public class DialogController : WindowController {
        public DialogController() {
            AcceptAction = new SimpleAction(this, "DialogOK", PredefinedCategory.PopupActions);
            AcceptAction.Caption = "OK";
            AcceptAction.Execute += AcceptAction_Execute;
            CancelAction = new SimpleAction(this, "DialogCancel", PredefinedCategory.PopupActions);
            CancelAction.Caption = "Cancel";
            CancelAction.Execute += CancelAction_Execute;
            SaveOnAccept = true;
        }
        public event EventHandler<DialogControllerAcceptingEventArgs> Accepting;
        public event EventHandler Cancelling;
        public event EventHandler WindowTemplateChanged;
        // Raised, with the dialog's view as sender, when the dialog window closes.
        public event EventHandler ViewClosed;
        // Asked, with the dialog's view as sender, before the dialog window closes; Cancel keeps it open.
        public event EventHandler<CancelEventArgs> ViewQueryCanClose;

        public SimpleAction AcceptAction { get; private set; }
        public SimpleAction CancelAction { get; private set; }
        [DefaultValue(true)]
        public bool SaveOnAccept { get; set; }

        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            Frame.TemplateChanged += delegate {
                if (WindowTemplateChanged != null) WindowTemplateChanged(this, EventArgs.Empty);
            };
            Window window = Frame as Window;
            if (window != null) window.Closing += (sender, e) => {
                if (ViewQueryCanClose != null) ViewQueryCanClose(window.View, e);
            };
            if (window != null) window.Closed += delegate {
                if (ViewClosed != null) ViewClosed(window.View, EventArgs.Empty);
            };
        }
        private void AcceptAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            Accept(e);
        }
        private void CancelAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            Cancel(e);
        }
        // Accepting handlers may cancel; otherwise the view's changes are saved when SaveOnAccept is
        // set and the window closes.
        protected virtual void Accept(SimpleActionExecuteEventArgs args) {
            DialogControllerAcceptingEventArgs acceptingArgs = new DialogControllerAcceptingEventArgs(args);
            if (Accepting != null) Accepting(this, acceptingArgs);
            if (acceptingArgs.Cancel) return;
            Window window = Window;
            if (SaveOnAccept && window != null && window.View != null && window.View.ObjectSpace != null) window.View.ObjectSpace.CommitChanges();
            if (window != null) window.Close();
        }
        protected virtual void Cancel(SimpleActionExecuteEventArgs args) {
            if (Cancelling != null) Cancelling(this, EventArgs.Empty);
            if (Window != null && Window.View != null && Window.View.CancelChanges != null) Window.View.CancelChanges();
            if (Window != null) Window.Close();
        }
    }

    public class DialogControllerAcceptingEventArgs : CancelEventArgs {
        public DialogControllerAcceptingEventArgs(SimpleActionExecuteEventArgs acceptActionArgs) {
            AcceptActionArgs = acceptActionArgs;
        }
        // Callers pass the accept action's own show-view parameters with its arguments.
        public DialogControllerAcceptingEventArgs(ShowViewParameters showViewParameters, SimpleActionExecuteEventArgs acceptActionArgs) : this(acceptActionArgs) {
        }
        public SimpleActionExecuteEventArgs AcceptActionArgs { get; private set; }
        // What the accept action shows once it has run.
        public ShowViewParameters ShowViewParameters {
            get { return AcceptActionArgs.ShowViewParameters; }
        }
    }
}
