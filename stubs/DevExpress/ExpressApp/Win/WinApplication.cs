// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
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
    // main window (the shell is described in stubs/DevExpress/README.md, "Win shell"); at exit (the
    // main window closed) and at Log Off the user's model differences are saved.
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
        // Kept for the programs that set it; the shell makes a detail view's items when the view is shown.
        public bool DelayedViewItemsInitialization { get; set; }

        // Start ran: windows are shown in forms.
        internal bool Started { get; private set; }
        private bool exiting;
        // Closes the windows; a main window that Start has not run yet is not run.
        public override void Exit() {
            exiting = true;
            base.Exit();
        }
        public void Start() {
            exiting = false;
            if (!IsSetup) Setup();
            Started = true;

            if (Title == null) Title = Model != null && !string.IsNullOrEmpty(Model.Title) ? Model.Title : ApplicationName;
            if (!LogonUser()) return;
            ShowStartupActions();
            ShowViewStrategy.ShowStartupWindow();
            if (exiting || MainWindow.IsDisposed) return;
            context = new ApplicationContext();
            RunMainWindow();
            // An exception an event raises on the message loop is shown, and the program goes on.
            System.Threading.ThreadExceptionEventHandler onException = (sender, e) => HandleException(e.Exception);
            System.Windows.Forms.Application.ThreadException += onException;
            try {
                System.Windows.Forms.Application.Run(context);
            }
            finally {
                System.Windows.Forms.Application.ThreadException -= onException;
            }
            context = null;
            if (IsLoggedOn && !IgnoreUserModelDiffs) SaveModelChanges();
        }
        // The UI culture follows the model's current language (its aspect), when one is chosen.
        protected void InitializeLanguage() {
            DevExpress.ExpressApp.Model.Core.ModelApplicationBase model = Model as DevExpress.ExpressApp.Model.Core.ModelApplicationBase;
            if (model != null && !string.IsNullOrEmpty(model.CurrentAspect)) System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(model.CurrentAspect);
        }
        private ApplicationContext context;
        // Shows the main window's form. Once it closed and no modal form is open any more, a new
        // main window (after a workplace switch) is shown in its place; else the loop ends.
        private void RunMainWindow() {
            Window shown = MainWindow;
            Form form = WinShowViewStrategy.GetForm(shown);
            form.Text = Title;
            form.FormClosed += delegate {
                Timer next = new Timer { Interval = 10 };
                next.Tick += delegate {
                    if (!exiting && System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Modal)) return;
                    next.Dispose();
                    if (loggedOff && !exiting) LogonAgain();
                    if (!exiting && MainWindow != shown && !MainWindow.IsDisposed) RunMainWindow();
                    else context.ExitThread();
                };
                next.Start();
            };
            form.Show();
        }
        // Log Off closes the windows (unless one refuses), saves the user's model differences and logs off; once
        // the main form closed, the logon window asks again: a logon shows a new main window, Cancel ends the program.
        private bool loggedOff;
        public override void LogOff() {
            if (!Started || MainWindow == null || MainWindow.IsDisposed) {
                base.LogOff();
                return;
            }
            if (!ShowViewStrategy.CloseAllWindows()) return;
            if (!IgnoreUserModelDiffs) SaveModelChanges();
            base.LogOff();
            loggedOff = true;
        }
        private void LogonAgain() {
            loggedOff = false;
            if (!LogonUser()) return;
            ShowStartupActions();
            ShowViewStrategy.ShowStartupWindow();
        }
        // The modules' startup actions, each a modal popup, before the main window.
        private void ShowStartupActions() {
            foreach (ModuleBase module in Modules) {
                foreach (DevExpress.ExpressApp.Actions.PopupWindowShowAction action in module.GetStartupActions()) {
                    if (action.Controller == null) CreateController<Controller>().RegisterAction(action);
                    action.ShowPopupWindow();
                }
            }
        }
        public new WinShowViewStrategy ShowViewStrategy {
            get { return (WinShowViewStrategy)base.ShowViewStrategy; }
            set { base.ShowViewStrategy = value; }
        }
        // A splash screen shown while starting (the shell shows none: the default one keeps its text only).
        public ISplashScreen SplashScreen { get; set; } = new PlainSplashScreen();
        // The plain strategy reads no window settings from the model, so a changed model needs no
        // new strategy.
        private void RefreshShowViewStrategy() {
        }
        // True: the user's model differences are not saved.
        public bool IgnoreUserModelDiffs { get; set; }
        // The file beside the user's model differences that keeps the logon options.
        public static string GetLogonParametersFileName(string userModelDifferenceFilePath) {
            return System.IO.Path.Combine(userModelDifferenceFilePath, "LogonParameters");
        }
        private bool logonParametersFileRead;
        // The logon options start from that file, read once.
        protected override DevExpress.ExpressApp.Utils.SettingsStorage CreateLogonParameterStore() {
            var storage = (DevExpress.ExpressApp.Utils.SettingsStorageOnString)base.CreateLogonParameterStore();
            string fileName = string.IsNullOrEmpty(UserModelDifferenceFilePath) ? null : GetLogonParametersFileName(UserModelDifferenceFilePath);
            if (!logonParametersFileRead && fileName != null && System.IO.File.Exists(fileName)) storage.SetContentFromString(System.IO.File.ReadAllText(fileName));
            logonParametersFileRead = true;
            return storage;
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
            // Logon parameters that keep options (ICustomObjectSerialize) are read from the logon options
            // before the window, and written to them and their file after a logon.
            ICustomObjectSerialize serializable = Security.LogonParameters as ICustomObjectSerialize;
            if (serializable != null) serializable.ReadPropertyValues(CreateLogonParameterStore());
            IObjectSpace objectSpace = CreateObjectSpace();
            DetailView view = CreateDetailView(objectSpace, Security.LogonParameters);
            DialogController dialogController = CreateController<DialogController>();
            dialogController.SaveOnAccept = false;
            dialogController.AcceptAction.Caption = "Log On";
            dialogController.Accepting += (sender, e) => {
                try {
                    Logon(null);
                    loggedOn = true;
                    if (serializable != null) {
                        var storage = (DevExpress.ExpressApp.Utils.SettingsStorageOnString)CreateLogonParameterStore();
                        serializable.WritePropertyValues(storage);
                        if (!string.IsNullOrEmpty(UserModelDifferenceFilePath)) System.IO.File.WriteAllText(GetLogonParametersFileName(UserModelDifferenceFilePath), storage.GetContentAsString());
                    }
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
        // Detail views are edited (their Save and Cancel act on what their editors change). Controls a view drops
        // (BreakLinksToControls, e.g. a wizard's step left) are disposed: no form would free them.
        protected override void OnViewCreated(View view) {
            base.OnViewCreated(view);
            DetailView detailView = view as DetailView;
            if (detailView != null) detailView.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
            view.ControlsDestroying += delegate { if (view.Control is Control) ((Control)view.Control).Dispose(); };
        }
        protected override ShowViewStrategyBase CreateShowViewStrategy() {
            return new WinShowViewStrategy(this);
        }
        protected override LayoutManager CreateLayoutManagerCore(bool simple) {
            return new WinLayoutManager();
        }
        public override DevExpress.ExpressApp.Model.IModelTemplate GetTemplateCustomizationModel(IFrameTemplate template) {
            return GetTemplateCustomizationModel<DevExpress.ExpressApp.Win.SystemModule.IModelTemplateWin>(template);
        }
        protected override IFrameTemplate CreateDefaultTemplate(TemplateContext context) {
            if (context == TemplateContext.ApplicationWindow) return new MainForm();
            if (context == TemplateContext.NestedFrame) return new NestedFrameTemplate();
            if (context == TemplateContext.LookupWindow) return new LookupForm();
            if (context == TemplateContext.LookupControl) return new LookupControlTemplate();
            if (context == TemplateContext.LogonWindow) return new LogonForm();
            if (context == TemplateContext.PopupWindow) return new PopupForm();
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

