/*
 * Drives the report Win modules inside a real WinForms message loop. SetUp reads the module list
 * from the Win program's config file beside the test binaries, appends the report Win assemblies,
 * builds the application from those module types and sets it up on an XML store in a per-test
 * folder. Run starts the application and does all test work from an Application.Idle handler. That
 * handler accepts the logon and following popups until a main window exists, then calls the test's
 * delegate on that window and exits. Any failure is rethrown after the loop ends. Message boxes
 * are answered by RecordingMessaging, so tests can assert that none appeared. Static Win state is
 * reset both when a test starts and when it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.Persistent.Base;
using Fentania.Reports;
using Fentania.Reports.Excel;
using Fentania.Reports.Excel.Win;
using Fentania.Reports.File;
using Fentania.Reports.Xaf;
using Fentania.Security;
using Fentania.Win;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The report Win modules in 061's program, set up as its Main does with their assemblies added to
    /// the configured modules, started and logged on; modal dialogs are answered from the message loop.
    /// </summary>
    public class ReportsWinTests : IDisposable {
        /// <summary>
        /// These assembly names are appended to the configured module list. Distinct later drops
        /// any name the config already contains.
        /// </summary>
        static readonly string[] WinModules = { "Fentania.Reports.Win", "Fentania.Reports.Xaf.Win", "Fentania.Reports.Xpo.Win", "Fentania.Reports.Excel.Win", "Fentania.Reports.File.Win" };
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-reports-win-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Collects the text of each message passed to the recording messaging during this test. An
        /// empty list shows that no message was shown.
        /// </summary>
        readonly List<string> messages = new List<string>();

        static ReportsWinTests() {
            XafTypesInfo.Instance.RegisterEntity("IStockParameters", typeof(IStockParameters));
            XafTypesInfo.Instance.RegisterEntity("IShipmentParameters", typeof(IShipmentParameters));
            XafTypesInfo.Instance.FindTypeInfo(typeof(StockReport));
            XafTypesInfo.Instance.FindTypeInfo(typeof(ShipmentReport));
        }
        public ReportsWinTests() {
            // Resetting here as well as in Dispose means a test does not inherit static state from
            // one that ran before it in the same process.
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
            // WinApplication.Messaging is static, so it is replaced for each test to record into
            // this instance's list.
            WinApplication.Messaging = new RecordingMessaging(messages);
        }
        public void Dispose() {
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        class RecordingMessaging : Messaging {
            readonly List<string> messages;
            public RecordingMessaging(List<string> messages) { this.messages = messages; }
            /// <summary>
            /// Records the text and answers OK at once, so no message box blocks the message loop.
            /// </summary>
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return DialogResult.OK;
            }
        }

        NorthwindWindowsFormsApplication SetUp() {
            // The config is found relative to the test binaries at
            // ..\Fentania.Win\Fentania.Win.exe.config. The "Modules" entry's value is split on
            // ';'. For example, "A;B" becomes A, B and then the report Win assemblies, with
            // duplicates removed.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';').Concat(WinModules).Distinct().ToArray();
            var application = new NorthwindWindowsFormsApplication();
            // Modules are added between BeginInit and EndInit. Each assembly name is turned into
            // its module types, and one instance of each type is created by reflection.
            application.BeginInit();
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // This static flag is set before Setup.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            // Model differences are written into the per-test folder.
            application.UserModelDifferenceFilePath = folder;
            // A new Data.xml never matches the module versions, so the updater runs and the
            // mismatch is marked handled.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // The module name list is passed to Setup as well.
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        // Starts, logs on as the account running the tests (accepting the workplace offered next), runs drive on the main window's loop, exits.
        static void Run(WinApplication application, Action<Window> drive) {
            // The handler stores any exception instead of letting it escape into the message loop.
            // Run rethrows it after Start returns.
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate {
                // Idle fires repeatedly, so the handler unsubscribes first and subscribes again
                // only when it still has a popup to answer.
                System.Windows.Forms.Application.Idle -= idle;
                try {
                    if (application.MainWindow == null) {
                        // Before the main window exists, the newest window is the logon dialog or
                        // the workplace popup that follows it. A logon window gets the current
                        // Windows account name typed into UserName.
                        var popup = application.ShowViewStrategy.Windows.Last();
                        if (popup.Context == TemplateContext.LogonWindow) {
                            ((Control)((DetailView)popup.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "UserName").Control).Text = WindowsIdentity.GetCurrent().Name;
                        }
                        ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
                        // Subscribing again waits for the next idle, when the following popup or
                        // the main window is there. Returning skips Exit until then.
                        System.Windows.Forms.Application.Idle += idle;
                        return;
                    }
                    drive(application.MainWindow);
                }
                catch (Exception e) {
                    failure = e;
                }
                // Exit runs whether drive succeeded or failed, which ends the loop that Start is
                // running.
                application.Exit();
            };
            System.Windows.Forms.Application.Idle += idle;
            application.Start();
            // ExceptionDispatchInfo rethrows the stored exception with its original stack trace,
            // so the test fails at the real assertion.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // The open file dialog: the path typed into its name box, then its accept (or cancel) button.
        static void AnswerFileDialog(string path) {
            // The newest open form is taken to be the file dialog. A null path clicks its cancel
            // button and nothing else.
            var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().Last();
            if (path == null) {
                ((IButtonControl)form.CancelButton).PerformClick();
                return;
            }
            var names = new List<Control>();
            Action<Control> walk = null;
            // Every control is walked depth-first, and each ComboBox found is collected. The first
            // editable combo box (DropDown style) is taken as the file name box.
            walk = c => { foreach (Control child in c.Controls) { if (child is ComboBox) names.Add(child); walk(child); } };
            walk(form);
            names.First(c => ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((IButtonControl)form.AcceptButton).PerformClick();
        }

        static SimpleAction Action(Frame frame, string id) {
            // Only active actions count, so an inactive action with the same id is ignored. Single
            // still fails unless exactly one active action has the id.
            return frame.Controllers.SelectMany(c => c.Actions).OfType<SimpleAction>().Single(a => a.Id == id && a.Active);
        }

        /// <summary>
        /// Creates an unsaved template whose ReportId comes from the report type. The caller
        /// commits it.
        /// </summary>
        static T CreateTemplate<T>(IObjectSpace objectSpace, string name, Type report) where T : FentaniaReportTemplateBase {
            var template = objectSpace.CreateObject<T>();
            template.Name = name;
            template.ReportId = TypeFentaniaReport.GetId(report);
            return template;
        }

        // The templates list that the report creator shows for the parameters, in its modal window.
        static void ShowTemplates(XafApplication application, Window main, FentaniaReportParametersBase parameters, Action<Window> answer) {
            // CreateReport fills showViewParameters. ShowView and the answer are both handed to
            // WinProgramsTests.WhenModal, and the answer receives the newest window in
            // ShowViewStrategy.Windows.
            var showViewParameters = new ShowViewParameters();
            FentaniaReportsManager.Instance.ReportCreator.CreateReport(parameters, showViewParameters);
            WinProgramsTests.WhenModal(() => application.ShowViewStrategy.ShowView(showViewParameters, new ShowViewSource(main, null)),
                () => answer(application.ShowViewStrategy.Windows.Last()));
        }

        [Fact]
        public void TheDesignerActionMakesTheReportThroughTheWizardAndLinksItUnderTheNameGivenInTheDesigner() {
            var application = SetUp();
            Run(application, main => {
                var objectSpace = application.CreateObjectSpace();
                // The template starts with an empty name, so the designer's default text and the
                // name written back can both be checked.
                var template = CreateTemplate<XafFentaniaReportTemplate>(objectSpace, "", typeof(StockReport));
                objectSpace.CommitChanges();
                var window = application.CreateWindow(TemplateContext.View, null, false);
                window.SetView(application.CreateDetailView(objectSpace, template));
                Action(window, "DesignerReport").DoExecute();
                var designer = System.Windows.Forms.Application.OpenForms["ReportDesigner"];
                var name = designer.Controls["ReportName"];
                // The designer form opens with the default name "ReportName". Renaming and then
                // closing the form must write the new name to both the template and its report
                // data, and set StockData as the data type.
                Assert.Equal("ReportName", name.Text);
                name.Text = "Stock by warehouse";
                designer.Close();
                Assert.Equal("Stock by warehouse", template.Name);
                Assert.Equal("Stock by warehouse", template.TypedReportData.ReportName);
                Assert.Equal(typeof(StockData).FullName, template.TypedReportData.DataTypeName);
                window.Close();
            });
        }

        // Generate report in the templates dialog runs the chosen template's default action (a typed report's preview,
        // a window of its own) and keeps the dialog open.
        [Fact]
        public void GenerateReportPreviewsTheChosenTemplateAndKeepsTheDialogOpen() {
            var application = SetUp();
            Run(application, main => {
                var objectSpace = application.CreateObjectSpace();
                var template = objectSpace.CreateObject<XafFentaniaReportTemplate>();
                template.TypedReportData = objectSpace.CreateObject<TypedReportData>();
                template.Name = "Stock list";
                template.ReportId = TypeFentaniaReport.GetId(typeof(StockReport));
                var parameters = objectSpace.CreateObject<IStockParameters>();
                parameters.Name = "North stock";
                parameters.Warehouse = "North";
                parameters.ReportId = template.ReportId;
                objectSpace.CommitChanges();
                // The resource name is the template name "Stock list" followed by "_typed.repx",
                // which lets the helper match the layout to this template.
                Fentania.Reports.Xaf.DeployTypedReportsHelper.DeployReports(new RepxAssembly("Fentania.Tests.Reports.Stock list_typed.repx", typeof(TypedReportData)), objectSpace);
                ShowTemplates(application, main, parameters, dialog => {
                    var list = (DevExpress.ExpressApp.ListView)dialog.View;
                    list.Editor.FocusedObject = list.CollectionSource.List.Cast<object>().Single();
                    // The accept action runs the focused template's default action. That opens the
                    // "ReportPreview" form, whose first control is a grid. Its first row must hold
                    // the warehouse "North" and the miner's fixed 42.
                    dialog.GetController<DialogController>().AcceptAction.DoExecute();
                    var preview = System.Windows.Forms.Application.OpenForms["ReportPreview"];
                    var row = ((DataGridView)preview.Controls[0]).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToList();
                    Assert.Contains("North", row);
                    Assert.Contains("42", row);
                    Assert.False(dialog.IsDisposed);
                    preview.Close();
                    dialog.Close();
                });
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void SavingAFileReportWritesTheZipWhereTheDialogSaysAndNothingWhenCancelled() {
            var application = SetUp();
            Run(application, main => {
                var objectSpace = application.CreateObjectSpace();
                var template = CreateTemplate<FileFentaniaReportTemplate>(objectSpace, "Shipments", typeof(ShipmentReport));
                template.GeneratorType = typeof(ShipmentFileGenerator);
                template.TemplateFileName = "shipments";
                var parameters = objectSpace.CreateObject<IShipmentParameters>();
                parameters.Name = "March";
                parameters.Port = "Riga";
                parameters.ReportId = template.ReportId;
                objectSpace.CommitChanges();
                var zip = Path.Combine(folder, "march.zip");
                ShowTemplates(application, main, parameters, dialog => {
                    var list = (DevExpress.ExpressApp.ListView)dialog.View;
                    list.Editor.FocusedObject = list.CollectionSource.List.Cast<object>().Single();
                    // File reports have no preview, so the preview action must be inactive.
                    Assert.False(dialog.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "PreviewFentaniaReport").Active);
                    // The first save is cancelled, and no zip may appear. The second save types
                    // the zip path into the dialog.
                    WinProgramsTests.WhenModal(() => Action(dialog, "SaveFentaniaReport").DoExecute(), () => AnswerFileDialog(null));
                    Assert.False(File.Exists(zip));
                    WinProgramsTests.WhenModal(() => Action(dialog, "SaveFentaniaReport").DoExecute(), () => AnswerFileDialog(zip));
                    dialog.Close();
                });
                // The zip is read after the dialog has closed. It must hold the generator's two
                // files.
                using (var archive = ZipFile.OpenRead(zip)) {
                    Assert.Equal(new[] { "log.txt", "shipments.txt" }, archive.Entries.Select(e => e.Name).OrderBy(n => n));
                }
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void TheExcelDesignerActionWritesTheTemplateAndOpensItAndTellsWhatFailed() {
            var application = SetUp();
            var module = application.Modules.FindModule<FentaniaReportsExcelWinModule>();
            // The templates subfolder is not created by the test. The File.Exists assertion below
            // shows that the designer action writes it.
            module.ExcelTemplatesPath = Path.Combine(folder, "templates");
            Run(application, main => {
                var objectSpace = application.CreateObjectSpace();
                var template = CreateTemplate<ExcelFentaniaReportTemplate>(objectSpace, "Stock", typeof(StockReport));
                template.TemplateFileName = "stock.xlsx";
                objectSpace.CommitChanges();
                var window = application.CreateWindow(TemplateContext.View, null, false);
                window.SetView(application.CreateDetailView(objectSpace, template));
                var action = Action(window, "ShowExcelReportDesigner");
                // The action opens the template file through the system opener. OpenWith captures
                // which path it was given.
                var opened = OpenWith(() => action.DoExecute());
                var file = Path.Combine(module.ExcelTemplatesPath, "stock.xlsx");
                Assert.True(File.Exists(file));
                Assert.Equal(file, opened);
                // An unknown report id must surface as a UserFriendlyException of exactly that
                // type.
                template.ReportId = "unknown";
                Assert.IsType<UserFriendlyException>(Record.Exception(() => action.DoExecute()));
                window.Close();
            });
        }

        // Runs open with a desktop opener on the path that records the file it is asked to open.
        string OpenWith(Action open) {
            // Writes a shell script named xdg-open into folder/bin that writes its first argument
            // to opened.txt, and makes it executable.
            var bin = Path.Combine(folder, "bin");
            Directory.CreateDirectory(bin);
            var opened = Path.Combine(folder, "opened.txt");
            var script = Path.Combine(bin, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin before the rest of the PATH, with a ':' separator, makes the script the
            // first xdg-open found.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                open();
                // Polls every 100 ms, up to BusyMachineWait/100 times, until the script has run.
                // For example, a wait of 3000 gives at most 30 polls. If the file never appears,
                // ReadAllText below throws.
                for (int i = 0; i < Programs.BusyMachineWait / 100 && !File.Exists(opened); i++) System.Threading.Thread.Sleep(100);
            }
            finally {
                // PATH is restored even if open throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Trim removes the newline that echo adds.
            return File.ReadAllText(opened).Trim();
        }
    }
}
