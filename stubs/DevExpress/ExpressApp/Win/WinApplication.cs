// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Layout;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Win {
    // The WinForms application: Start sets the application up when needed, logs on, and runs the
    // main window (the shell is described in stubs/DevExpress/README.md, "Win shell").
    public class WinApplication : XafApplication {
        private static Messaging messaging;

        public event EventHandler<CustomHandleExceptionEventArgs> CustomHandleException;
        // Message boxes of every WinForms application of the process.
        public static Messaging Messaging {
            get { return messaging ?? (messaging = new Messaging()); }
            set { messaging = value; }
        }
        // The folder of the user's model differences.
        public string UserModelDifferenceFilePath { get; set; } = PathHelper.GetApplicationFolder();

        // Start ran: windows are shown in forms.
        internal bool Started { get; private set; }
        public void Start() {
            if (!IsSetup) Setup();
            Started = true;

            if (Title == null) Title = Model != null && !string.IsNullOrEmpty(Model.Title) ? Model.Title : ApplicationName;
            if (!LogonUser()) return;
            Window mainWindow = CreateWindow(TemplateContext.ApplicationWindow, null, true);
            ShowViewStrategy.ShowMainWindow(mainWindow);
            Form form = WinShowViewStrategy.GetForm(mainWindow);
            form.Text = Title;
            System.Windows.Forms.Application.Run(form);
        }
        // Without a security strategy, or with one that asks for no logon parameters, the store is
        // only checked; else a logon window edits the logon parameters until a logon succeeds or
        // the user cancels.
        private bool LogonUser() {
            if (Security == null) {
                CheckCompatibility();
                isLoggedOn = true;
                return true;
            }
            if (Security.LogonParameters == null) {
                Logon(null);
                return true;
            }
            bool loggedOn = false;
            IObjectSpace objectSpace = CreateObjectSpace();
            DetailView view = CreateDetailView(objectSpace, Security.LogonParameters);
            DialogController dialogController = CreateController<DialogController>();
            dialogController.SaveOnAccept = false;
            dialogController.AcceptAction.Caption = "Log On";
            dialogController.Accepting += (sender, e) => {
                try {
                    Logon(null);
                    loggedOn = true;
                }
                catch (Exception exception) {
                    e.Cancel = true;
                    HandleException(exception);
                }
            };
            ShowViewParameters parameters = new ShowViewParameters(view) { Context = TemplateContext.LogonWindow, TargetWindow = TargetWindow.NewModalWindow };
            parameters.Controllers.Add(dialogController);
            ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
            return loggedOn;
        }
        // Raises CustomHandleException; an exception no handler showed is shown in a message box.
        public void HandleException(Exception e) {
            Tracing.Tracer.LogError(e);
            CustomHandleExceptionEventArgs args = new CustomHandleExceptionEventArgs(e);
            if (CustomHandleException != null) CustomHandleException(this, args);
            if (!args.Handled) Messaging.Show(Title ?? ApplicationName, e);
        }
        protected override ShowViewStrategyBase CreateShowViewStrategy() {
            return new WinShowViewStrategy(this);
        }
        protected override LayoutManager CreateLayoutManagerCore(bool simple) {
            return new WinLayoutManager();
        }
        protected override IFrameTemplate CreateDefaultTemplate(TemplateContext context) {
            if (context == TemplateContext.ApplicationWindow) return new MainForm();
            if (context == TemplateContext.NestedFrame) return new NestedFrameTemplate();
            if (context == TemplateContext.LookupWindow) return new LookupForm();
            return new DetailViewForm();
        }
        // Subscribed last, after the modules and the application's own handlers: a store that
        // does not fit the modules, which no handler updated, is updated if the user agrees.
        protected override void OnSetupComplete() {
            DatabaseVersionMismatch += AskToUpdateDatabase;
            base.OnSetupComplete();
        }
        private void AskToUpdateDatabase(object sender, DatabaseVersionMismatchEventArgs e) {
            if (e.Handled) return;
            string message = e.CompatibilityError.Message + Environment.NewLine + Environment.NewLine + "Update the data now?";
            if (Messaging.GetUserChoice(message, Title ?? ApplicationName, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            e.Updater.Update();
            e.Handled = true;
        }
    }
}

