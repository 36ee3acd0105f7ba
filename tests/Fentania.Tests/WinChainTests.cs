using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Fentania.BC.Model;
using Fentania.BC.Settings;
using Fentania.BC.Settings.Win;
using Fentania.CustomAppearances;
using Fentania.Docflow.DC;
using Fentania.Docflow.Model;
using Fentania.DockPanels.Win.Templates;
using Fentania.ManagedOperations;
using Fentania.ManagedOperations.Win;
using Fentania.Model;
using Fentania.Security;
using Fentania.Win;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The Win parts 003 (BC Win), 038 (managed operations), 056 (business operations), 075 (settings editor)
    /// and 031 (docflow): 061's application set up as its Main does with the modules added to the configured
    /// ones, driven through the views and windows it makes.
    /// </summary>
    public class WinChainTests : IDisposable {
        const string ManagedOperationsWin = "Fentania.ManagedOperations.Win";
        const string SettingsWin = "Fentania.BC.Settings.Win";
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-winchain-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();
        readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        readonly Type helperType = SyncManagedOperationHelper.HelperType;

        public WinChainTests() {
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
            WinApplication.Messaging = new AnsweringMessaging(messages, answers);
        }
        public void Dispose() {
            WinTestStatics.Reset();
            SyncManagedOperationHelper.HelperType = helperType;
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            Directory.Delete(folder, true);
        }

        // Message boxes are recorded and answered from the queue (OK when it is empty).
        class AnsweringMessaging : Messaging {
            readonly List<string> messages;
            readonly Queue<DialogResult> answers;
            public AnsweringMessaging(List<string> messages, Queue<DialogResult> answers) {
                this.messages = messages;
                this.answers = answers;
            }
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            }
        }

        /// <summary>As Program.Main sets it up, with the given module assemblies added to the configured ones.</summary>
        NorthwindWindowsFormsApplication SetUp(params string[] added) {
            return SetUp(null, added);
        }

        /// <summary>The same, with a program's own module added as well.</summary>
        NorthwindWindowsFormsApplication SetUp(ModuleBase programModule, params string[] added) {
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';').Concat(added).Distinct().ToArray();
            var application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            if (programModule != null) application.Modules.Add(programModule);
            application.EndInit();
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        /// <summary>Runs Start: the logon window logs on as the store's first user, then drive runs on the main window, then the windows close.</summary>
        static void Run(WinApplication application, Action<Window> drive) {
            Exception failure = null;
            bool driven = false;
            EventHandler idle = null;
            idle = delegate {
                System.Windows.Forms.Application.Idle -= idle;
                try {
                    if (application.MainWindow == null) {
                        var popup = application.ShowViewStrategy.Windows.Last();
                        var view = (DetailView)popup.View;
                        if (popup.Context == TemplateContext.LogonWindow)
                            ((Control)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == "UserName").Control).Text = WindowsIdentity.GetCurrent().Name;
                        ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
                        System.Windows.Forms.Application.Idle += idle;
                        return;
                    }
                    driven = true;
                    drive(application.MainWindow);
                }
                catch (Exception e) {
                    failure = e;
                }
                application.Exit();
            };
            System.Windows.Forms.Application.Idle += idle;
            application.Start();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(driven);
        }

        /// <summary>Reports a step every few milliseconds until cancelled (at most a busy machine's wait).</summary>
        static void Ticks(IManagedOperation operation) {
            for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); DateTime.Now < end; Thread.Sleep(5)) operation.NextStep("tick", operation.CurrentStep + 1);
        }

        static ManagedOperation Running(XafApplication application, string name) {
            var operation = new ManagedOperation(application) { Name = name, CheckInterval = 0 };
            operation.Start(Ticks);
            Assert.True(SpinWait.SpinUntil(() => operation.Status == ManagedOperationStatus.Running && operation.CurrentStep > 0, Programs.BusyMachineWait));
            return operation;
        }

        static bool Finishes(ManagedOperation operation) {
            return SpinWait.SpinUntil(() => operation.IsFinalized, Programs.BusyMachineWait);
        }

        static void Execute(Frame frame, string actionId) {
            ((SimpleAction)frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == actionId)).DoExecute();
        }

        /// <summary>A view's Status item may name the status editor: a marquee that moves only while the operation runs.</summary>
        [Fact]
        public void StatusEditorShowsAMarqueeThatMovesOnlyWhileTheOperationRuns() {
            var application = SetUp(ManagedOperationsWin);
            var model = (IModelDetailView)application.Model.Views["ManagedOperationStorage_DetailView_Marquee"];
            ((IModelPropertyEditor)model.Items["Status"]).PropertyEditorType = typeof(ManagedOperationStatusEditor);
            var objectSpace = application.CreateObjectSpace();
            var storage = objectSpace.CreateObject<ManagedOperationStorage>();
            storage.Status = ManagedOperationStatus.Running;
            var view = application.CreateDetailView(objectSpace, model.Id, true, storage);
            view.CreateControls();
            var bar = (MarqueeProgressBarControl)view.GetItems<ManagedOperationStatusEditor>().Single().Control;
            view.Refresh();
            Assert.True(bar.IsAnimating);
            storage.Status = ManagedOperationStatus.Completed;
            view.Refresh();
            Assert.False(bar.IsAnimating);
        }

        /// <summary>Closing the main window while an operation runs asks whether to stop it: Yes stops it and keeps the window open;
        /// with nothing left running the window closes without asking.</summary>
        [Fact]
        public void ClosingTheMainWindowAsksToStopARunningOperationAndYesStopsItAndKeepsTheWindow() {
            var application = SetUp(ManagedOperationsWin);
            var operation = Running(application, "Loop");
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true));
            answers.Enqueue(DialogResult.Yes);
            Assert.False(window.Close());
            Assert.Equal("Обнаружена незаконченная операция 'Loop'.\nПрервать операцию?", Assert.Single(messages));
            Assert.True(Finishes(operation));
            Assert.Equal(ManagedOperationStatus.Cancelled, operation.Status);
            Assert.True(window.Close());
            Assert.Single(messages);
        }

        /// <summary>No leaves an operation running and asks about the next; Cancel asks no more; either way the window closes.
        /// A window that is not the main one does not ask.</summary>
        [Fact]
        public void NoAndCancelLeaveTheOperationsRunningAndOtherWindowsDoNotAsk() {
            var application = SetUp(ManagedOperationsWin);
            var operations = new[] { Running(application, "One"), Running(application, "Two") };
            var other = application.CreateWindow(TemplateContext.View, null, false);
            other.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true));
            Assert.True(other.Close());
            Assert.Empty(messages);
            Func<Window> main = () => {
                var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true));
                return window;
            };
            answers.Enqueue(DialogResult.No);
            answers.Enqueue(DialogResult.No);
            Assert.True(main().Close());
            Assert.Equal(2, messages.Count);
            answers.Enqueue(DialogResult.Cancel);
            Assert.True(main().Close());
            Assert.Equal(3, messages.Count);
            foreach (var operation in operations) {
                Assert.Equal(ManagedOperationStatus.Running, operation.Status);
                operation.Cancel();
                Assert.True(Finishes(operation));
            }
        }

        /// <summary>The progress window of a running operation (the Win one, which the module makes the helpers' type) refuses to close;
        /// its Cancel stops the operation and closes it.</summary>
        [Fact]
        public void ProgressWindowOfARunningOperationStaysOpenUntilItsCancelStopsTheOperation() {
            var application = SetUp(ManagedOperationsWin);
            Assert.Equal(typeof(WinSyncManagedOperationHelper), SyncManagedOperationHelper.HelperType);
            var operation = Running(application, "Loop");
            var parameters = new ShowViewParameters();
            SyncManagedOperationHelper.CreateHelper(operation).InitShowViewParametersProgress(parameters, false);
            application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
            var dialog = application.ShowViewStrategy.Windows.Last();
            var controller = dialog.GetController<WinSyncManagedOperationDialogController>();
            Assert.False(dialog.Close());
            Assert.False(dialog.IsDisposed);
            controller.CancelAction.DoExecute();
            Assert.True(dialog.IsDisposed);
            Assert.True(Finishes(operation));
            Assert.Equal(ManagedOperationStatus.Cancelled, operation.Status);
        }

        /// <summary>The progress window shown by a running operation follows it to the end (its record is read again) and then closes.</summary>
        [Fact]
        public void ProgressWindowShowsTheFinishedOperationAndThenCloses() {
            var application = SetUp(ManagedOperationsWin);
            Run(application, window => {
                var operation = new ManagedOperation(application) { Name = "Two steps", CheckInterval = 0 };
                operation.Start(o => { o.NextStep("first", 1, 2); Thread.Sleep(2500); o.NextStep("second", 2); Thread.Sleep(2500); });
                var parameters = new ShowViewParameters();
                SyncManagedOperationHelper.CreateHelper(operation).InitShowViewParametersProgress(parameters, false);
                WinProgramsTests.WhenModal(() => application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(window, null)), () => {
                    var dialog = application.ShowViewStrategy.Windows.Last();
                    var close = dialog.GetController<WinSyncManagedOperationDialogController>().AcceptAction;
                    for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); !(operation.IsFinalized && close.Enabled) && DateTime.Now < end; Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                    Func<string, string> shown = name => ((Control)((DetailView)dialog.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == name).Control).Text;
                    Assert.Equal("2", shown("CurrentStep"));
                    Assert.Equal("100", shown("Progress"));
                    Assert.Equal("Completed", shown("Status"));
                    Assert.True(close.Enabled);
                    Assert.True(dialog.Close());
                });
            });
        }

        /// <summary>Managed delete shows its progress in the Win dialog, which may close once the objects are gone.</summary>
        [Fact]
        public void ManagedDeleteShowsItsProgressInTheWinDialog() {
            var application = SetUp(ManagedOperationsWin);
            ((Fentania.ManagedOperations.Model.IModelManagedDeleteOptionsNode)application.Model.Options).ManagedDelete.UseManagedDeleteInApp = true;
            var objectSpace = application.CreateObjectSpace();
            objectSpace.CreateObject<ManagedOperationStorage>();
            objectSpace.CommitChanges();
            var window = application.CreateWindow(TemplateContext.View, null, true);
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true);
            window.SetView(listView);
            listView.SetSelectedObjects(listView.CollectionSource.List);
            Execute(window, "Delete");
            var dialog = application.ShowViewStrategy.Windows.Last();
            var controller = dialog.GetController<WinSyncManagedOperationDialogController>();
            Assert.True(SpinWait.SpinUntil(() => controller.IsOperationFinalized, Programs.BusyMachineWait));
            Assert.Empty(application.CreateObjectSpace().GetObjects<ManagedOperationStorage>().Where(s => s.NameProcess == null));
            Assert.True(dialog.Close());
        }

        /// <summary>Logging off cancels the operations still running.</summary>
        [Fact]
        public void LoggingOffCancelsTheRunningOperations() {
            var application = SetUp(ManagedOperationsWin);
            ManagedOperation operation = null;
            Run(application, window => {
                operation = Running(application, "Loop");
                application.LogOff();
            });
            Assert.Equal(InternalManagedOperationStatus.Cancelling, operation.InternalStatus);
            Assert.True(operation.IsDisposed);
        }

        /// <summary>The settings editor shows the groups and slices in trees and the chosen group's settings in the grid (a yes/no
        /// setting as a check box that may be changed); a changed setting is shown in bold and the row's menu resets it.</summary>
        [Fact]
        public void SettingsEditorShowsTheChosenGroupsSettingsMarksChangedOnesAndResetsThem() {
            var application = SetUp(SettingsWin);
            Run(application, window => {
                Execute(window, "OpenAdministratorSettings");
                var view = (DetailView)application.ShowViewStrategy.Windows.Last().View;
                var editor = view.GetItems<WinSettingsPropertyEditor>().Single();
                Assert.Equal("Settings", editor._groupTreeList.Nodes[0].Text);
                var group = editor._groupTreeList.Nodes[0].Nodes.Cast<TreeNode>().Single();
                editor._groupTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)group;
                var rows = editor._vGridControl.Rows.Single().ChildRows;
                Assert.Equal(new[] { "DefaultAddressFormat", "NationalCurrency", "UseUniqueDateConversion" }, rows.Select(r => r.Properties.FieldName));
                var grid = editor._vGridControl;
                var cells = grid.Controls.OfType<DataGridView>().Single();
                var row = rows[2];
                Assert.IsType<DataGridViewCheckBoxCell>(cells.Rows[2].Cells[1]);
                Assert.False(cells.Rows[2].ReadOnly);
                Assert.False(cells.Rows[2].Cells[1].Style.Font.Bold);
                grid.SetCellValue(row, 0, false);
                Assert.Equal(false, grid.GetCellValue(row, 0));
                Assert.True(cells.Rows[2].Cells[1].Style.Font.Bold);

                DevExpress.Utils.Menu.DXPopupMenu menu = null;
                grid.PopupMenuShowing += (sender, e) => menu = e.Menu;
                typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(cells, new object[] { new DataGridViewCellMouseEventArgs(1, 2, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
                Assert.Equal(new[] { "Reset", "Get This Value" }, menu.Items.Select(i => i.Caption));
                menu.Items[0].PerformClick();
                Assert.Equal(true, grid.GetCellValue(row, 0));
                Assert.False(cells.Rows[2].Cells[1].Style.Font.Bold);
            });
        }

        /// <summary>The settings editor keeps the chosen group and its layout in its model node; the next editor opens on that group.</summary>
        [Fact]
        public void SettingsEditorKeepsTheChosenGroupForTheNextEditor() {
            var application = SetUp(SettingsWin);
            Run(application, window => {
                Execute(window, "OpenAdministratorSettings");
                var settings = application.ShowViewStrategy.Windows.Last();
                var editor = ((DetailView)settings.View).GetItems<WinSettingsPropertyEditor>().Single();
                var group = (DevExpress.XtraTreeList.Nodes.TreeListNode)editor._groupTreeList.Nodes[0].Nodes[0];
                editor._groupTreeList.FocusedNode = group;

                Execute(window, "OpenAdministratorSettings");
                var model = (Fentania.BC.Settings.Win.Model.IModelSettingsLayoutVerticalGridPropertyEditor)editor.Model;
                Assert.Equal(group.Tag, model.SettingsCurrentGroupPath);
                Assert.False(string.IsNullOrEmpty(model.SettingsLayout));
                var next = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<WinSettingsPropertyEditor>().Single();
                Assert.NotSame(editor, next);
                Assert.Equal(group.Tag, next._groupTreeList.FocusedNode.Tag);
                Assert.Equal(3, next._vGridControl.Rows.Single().ChildRows.Count);
            });
        }

        /// <summary>A saved layout that cannot be read is passed over: the editor opens with its own layout.</summary>
        [Fact]
        public void SettingsEditorOpensDespiteAnUnreadableSavedLayout() {
            var application = SetUp(SettingsWin);
            var model = (Fentania.BC.Settings.Win.Model.IModelSettingsLayoutVerticalGridPropertyEditor)((IModelDetailView)application.Model.Views["SettingsObject_DetailView_Administrator"]).Items["Keys"];
            model.SettingsLayout = "not a layout";
            Run(application, window => {
                Execute(window, "OpenAdministratorSettings");
                var editor = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<WinSettingsPropertyEditor>().Single();
                Assert.IsType<Fentania.BC.Settings.Win.Controls.SettingControl>(editor.Control);
                Assert.Equal("Settings", editor._groupTreeList.Nodes[0].Text);
            });
        }

        static readonly object docflowRegistered = RegisterDocflow();

        /// <summary>As 059's module registers them: the to-do list, the docflow objects, then the program's document.</summary>
        static object RegisterDocflow() {
            Fentania.BC.ToDoList.ToDoListModule.RegisterDC();
            Fentania.Docflow.FentaniaDocflowModule.RegisterDocflowObjects();
            Fentania.BC.ITypesInfoExtensions.RegisterEntity<IDocflowTestContract>(XafTypesInfo.Instance, "App", false, null);
            return null;
        }

        /// <summary>The docflow model a program's xafml gives: a contract whose schema has a count and an amount, typed by terms,
        /// the amount's allowing no editing.</summary>
        static IModelDocflowDocument DescribeContract(XafApplication application) {
            var document = application.Model.Fentania().Docflow().Documents.AddNode<IModelDocflowDocument>();
            document.ModelClassId = typeof(IDocflowTestContract).FullName;
            var schema = document.Schemas.AddNode<IModelDocflowSchema>("Simple");
            document.DefaultSchema = schema;
            foreach (var name in new[] { "Count", "Amount" }) {
                var term = application.Model.GetBCNode().Terms.AddNode<IModelBCTerm>(name);
                term.Type = typeof(int);
                term.AllowEdit = name == "Count";
                schema.Properties.AddNode<IModelDocflowProperty>(name).Term = term;
            }
            return document;
        }

        /// <summary>The store updated (its first user is the account running the tests), then that user logged on.</summary>
        static void LogOn(XafApplication application) {
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            ((Fentania.Security.FentaniaAuthenticationLogonParameters)DevExpress.ExpressApp.SecuritySystem.LogonParameters).UserName = WindowsIdentity.GetCurrent().Name;
            application.Logon(null);
        }

        /// <summary>A docflow application with a contract made through New Document; the grids of its properties' detail views.</summary>
        VGridControl[] PropertyGrids(params string[] properties) {
            GC.KeepAlive(docflowRegistered);
            var application = SetUp("Fentania.Docflow.Win");
            DescribeContract(application);
            LogOn(application);
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
            Execute(window, "NewDocument");
            var created = application.ShowViewStrategy.Windows.Last();
            created.View.ObjectSpace.CommitChanges();
            created.View.Close();
            var objectSpace = application.CreateObjectSpace();
            var contract = objectSpace.GetObjects<IDocflowTestContract>().Single();
            return properties.Select(property => {
                var view = application.CreateDetailView(objectSpace, contract.Properties.Single(p => p.Name == property), true);
                application.CreateWindow(TemplateContext.View, null, false).SetView(view);
                view.CreateControls();
                return (VGridControl)view.GetItems<Fentania.BC.Win.Editors.DynamicPropertiesEditor>().Single().Control;
            }).ToArray();
        }

        static BaseRow Row(VGridControl grid, string fieldName) {
            return grid.Rows.SelectMany(r => new[] { r }.Concat(r.ChildRows)).Single(r => r.Properties.FieldName == fieldName);
        }

        /// <summary>A dynamic object shows in a vertical grid, a row per property; an edited row turns bold.</summary>
        [Fact]
        public void DynamicPropertiesShowInAGridWhoseEditedRowsTurnBold() {
            var grid = PropertyGrids("Count").Single();
            Assert.Equal("Count", grid.GetCellValue(Row(grid, "Name"), 0));
            var value = Row(grid, "Value");
            Assert.False(value.Appearance.Font.Bold);
            grid.SetCellValue(value, 0, 5);
            Assert.Equal(5, grid.GetCellValue(value, 0));
            Assert.True(value.Appearance.Font.Bold);
            Assert.False(Row(grid, "Name").Appearance.Font.Bold);
        }

        /// <summary>A docflow property's value row takes the settings of the property's term: the count's may be edited, the amount's not.</summary>
        [Fact]
        public void DocflowPropertyValueRowFollowsItsTerm() {
            var grids = PropertyGrids("Count", "Amount");
            var count = Row(grids[0], "Value");
            Assert.False(count.Properties.ReadOnly);
            var amount = Row(grids[1], "Value");
            Assert.True(amount.Properties.ReadOnly);
            Assert.True(amount.Properties.RowEdit.ReadOnly);
        }

        /// <summary>When the document New Document opened closes, the list it was started from is read again.</summary>
        [Fact]
        public void NewDocumentsWindowClosingRereadsTheListItWasStartedFrom() {
            GC.KeepAlive(docflowRegistered);
            var application = SetUp("Fentania.Docflow.Win");
            DescribeContract(application);
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
            int reread = 0;
            window.View.ObjectSpace.Reloaded += delegate { reread++; };
            Execute(window, "NewDocument");
            var created = application.ShowViewStrategy.Windows.Last();
            created.View.ObjectSpace.CommitChanges();
            Assert.Equal(0, reread);
            created.View.Close();
            Assert.Equal(1, reread);
        }

        /// <summary>Where the model names it (the schema choice of the New Document wizard), the data source string editor offers the schemas.</summary>
        [Fact]
        public void DataSourceStringEditorOffersTheNamedValues() {
            GC.KeepAlive(docflowRegistered);
            var application = SetUp("Fentania.Docflow.Win");
            var document = DescribeContract(application);
            document.Schemas.AddNode<IModelDocflowSchema>("Urgent");
            var model = (IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(Fentania.Docflow.Controllers.DocflowPropertiesHelper))];
            ((IModelPropertyEditor)model.Items["CurrentSchema"]).PropertyEditorType = typeof(Fentania.Docflow.Win.Editors.DataSourceStringPropertyEditor);
            var view = application.CreateDetailView(application.CreateObjectSpace(), new Fentania.Docflow.Controllers.DocflowPropertiesHelper(document));
            view.CreateControls();
            var combo = Assert.IsType<PredefinedValuesStringEdit>(view.GetItems<Fentania.Docflow.Win.Editors.DataSourceStringPropertyEditor>().Single().Control);
            Assert.Equal(new[] { "Simple", "Urgent" }, combo.Items.Cast<string>());
        }

        /// <summary>The appearance rules' list, with bulk editing on (the user's differences in the workplace chosen, Administrator).</summary>
        NorthwindWindowsFormsApplication SetUpRules(params string[] added) {
            File.WriteAllText(Path.Combine(folder, "Model.User.Administrator.xafml"),
                "<Application><NavigationItems><Items><NavigationItem Id=\"Default\"><Items>" +
                "<NavigationItem Id=\"Rules\" View=\"CustomAppearanceRule_ListView\" Caption=\"Appearance rules\" />" +
                "</Items></NavigationItem></Items></NavigationItems><Views><ListView Id=\"CustomAppearanceRule_ListView\" AllowBulkEdit=\"True\" /></Views></Application>");
            var application = SetUp(added);
            using (var objectSpace = application.CreateObjectSpace()) {
                for (int i = 0; i < 3; i++) objectSpace.CreateObject<CustomAppearanceRule>().Priority = i / 2;
                objectSpace.CommitChanges();
            }
            return application;
        }

        static DevExpress.ExpressApp.ListView NavigateToRules(Window window) {
            var navigation = ((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<NavigationActionContainer>().Single();
            navigation.SelectedNode = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Name == "Rules");
            return (DevExpress.ExpressApp.ListView)window.View;
        }

        static DockPanel Panel(Window window, Guid id) {
            return ((MainForm)WinShowViewStrategy.GetForm(window)).DockManager.Panels.Single(p => p.ID == id);
        }

        /// <summary>Lets the delayed work of the views' relations run.</summary>
        static void Pump() {
            for (int i = 0; i < 10; i++) {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>A list view whose model allows bulk editing gets the Mass Edit panel, whose object is made again from the selected objects.</summary>
        [Fact]
        public void MassEditPanelFollowsTheSelectedObjects() {
            var application = SetUpRules("Fentania.BC.Win");
            Run(application, window => {
                var listView = NavigateToRules(window);
                var panel = Panel(window, Fentania.BC.BulkEditDockPanelViewController.DockPanelGuid);
                Assert.Equal("Mass Edit", panel.Text);
                Assert.Equal(DockVisibility.Visible, panel.Visibility);
                var controller = window.GetController<Fentania.BC.Win.DockPanelDynamicObjectWinController>();
                Func<int> selected = () => ((CustomAppearanceRule)Assert.Single(controller.DynamicObjectBySelected.SelectedObjects)).ID;
                var grid = ((GridListEditor)listView.Editor).GridView;
                Assert.Equal(((CustomAppearanceRule)listView.CurrentObject).ID, selected());
                var other = (CustomAppearanceRule)grid.GetRow(1);
                Assert.NotSame(other, listView.CurrentObject);
                grid.FocusedRowHandle = 1;
                Pump();
                Assert.Equal(other.ID, selected());
            });
        }

        /// <summary>With two rows selected, the Mass Edit panel shows, in Intersect and in Union mode, the members the rows have;
        /// a value set there and saved is written to each row.</summary>
        [Fact]
        public void MassEditPanelShowsTheMembersOfTheSelectedRowsAndWritesAValueToEach() {
            var application = SetUpRules("Fentania.BC.Win");
            Run(application, window => {
                var grid = ((GridListEditor)NavigateToRules(window).Editor).GridView;
                Pump();
                var selected = new[] { 0, 1 }.Select(i => ((CustomAppearanceRule)grid.GetRow(i)).ID).ToList();
                grid.SelectRow(0);
                grid.SelectRow(1);
                Pump();
                var mode = (SingleChoiceAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "8f369957-86d1-4b16-bcc1-6e26b229eb9a");
                var template = MassEditTemplate(window);
                Func<VGridControl> shown = () => (VGridControl)((DetailView)template.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "DPObject").Control;
                Func<EditorRow> priority = () => shown().Rows.SelectMany(r => new[] { r }.Concat(r.ChildRows)).OfType<EditorRow>().SingleOrDefault(r => r.Properties.FieldName == "Priority");
                foreach (var item in new[] { "Union", "Intersect" }) {
                    mode.DoExecute(mode.Items.Single(i => i.Data.ToString() == item));
                    Assert.NotNull(priority());
                }
                shown().SetCellValue(priority(), 0, "7");
                PressSave(template);
                using (var objectSpace = application.CreateObjectSpace()) {
                    Assert.All(selected, id => Assert.Equal(7, objectSpace.GetObjectByKey<CustomAppearanceRule>(id).Priority));
                }
                Assert.Empty(messages);
            });
        }

        /// <summary>After a value the panel refused (text in a number row) and another row chosen in the list, a navigation
        /// click opens its item and the panel serves the list when it is opened again.</summary>
        [Fact]
        public void MassEditPanelServesTheNextListAfterARefusedValue() {
            var application = SetUpRules("Fentania.BC.Win");
            Run(application, window => {
                var grid = ((GridListEditor)NavigateToRules(window).Editor).GridView;
                Pump();
                var template = MassEditTemplate(window);
                Assert.False(TypeIntoPriority(template, "xyz").EndEdit());
                PressSave(template);
                grid.FocusedRowHandle = 1;
                Pump();
                var navigation = ((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<NavigationActionContainer>().Single();
                var other = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Name != "Rules");
                navigation.SelectedNode = other;
                Assert.Equal(((ViewShortcut)((ChoiceActionItem)other.Tag).Data).ViewId, window.View.Id);
                NavigateToRules(window);
                Pump();
                Assert.Equal(DockVisibility.Visible, Panel(window, Fentania.BC.BulkEditDockPanelViewController.DockPanelGuid).Visibility);
                Assert.Empty(messages);
            });
        }

        /// <summary>A value typed into the Mass Edit panel and saved at once (no Enter, no click away) is written to the selected rows.</summary>
        [Fact]
        public void MassEditPanelSavesTheValueBeingTyped() {
            var application = SetUpRules("Fentania.BC.Win");
            Run(application, window => {
                var grid = ((GridListEditor)NavigateToRules(window).Editor).GridView;
                var selected = new[] { grid.GetRow(0), grid.GetRow(1) };
                grid.SelectRow(0);
                grid.SelectRow(1);
                Pump();
                var template = MassEditTemplate(window);
                TypeIntoPriority(template, "7");
                PressSave(template);
                AssertPriority(application, selected, 7);
                Assert.Empty(messages);
            });
        }

        /// <summary>A row the Mass Edit panel shows, deleted in its own window, leaves the panel as it leaves the list; with a row
        /// clicked then, the panel's Save writes to the rows it shows, with no error.</summary>
        [Fact]
        public void MassEditPanelFollowsTheListAfterADeleteInTheObjectsWindow() {
            var application = SetUpRules("Fentania.BC.Win");
            Run(application, window => {
                var listView = NavigateToRules(window);
                var grid = ((GridListEditor)listView.Editor).GridView;
                grid.FocusedRowHandle = 1;
                Pump();
                var deleted = listView.CurrentObject;
                Press((FormTemplate)WinShowViewStrategy.GetForm(window), "ListViewShowObject");
                Press((FormTemplate)WinShowViewStrategy.GetForm(application.ShowViewStrategy.Windows.Last()), "Delete");
                Pump();
                var shown = window.GetController<Fentania.BC.Win.DockPanelDynamicObjectWinController>().DynamicObjectBySelected.SelectedObjects.Cast<object>().ToList();
                Assert.Equal(listView.SelectedObjects.Cast<object>(), shown);
                Assert.DoesNotContain(deleted, shown);
                // A row clicked then: the panel shows it, and its Save writes to it.
                grid.FocusedRowHandle = 0;
                Pump();
                shown = window.GetController<Fentania.BC.Win.DockPanelDynamicObjectWinController>().DynamicObjectBySelected.SelectedObjects.Cast<object>().ToList();
                var template = MassEditTemplate(window);
                var vgrid = (VGridControl)((DetailView)template.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "DPObject").Control;
                vgrid.SetCellValue(vgrid.Rows.SelectMany(r => new[] { r }.Concat(r.ChildRows)).OfType<EditorRow>().Single(r => r.Properties.FieldName == "Priority"), 0, "7");
                PressSave(template);
                Assert.Empty(messages);
                AssertPriority(application, shown, 7);
            });
        }

        // The Mass Edit panel's template (its detail view and its tool bar).
        static DockPanelTemplateControl MassEditTemplate(Window window) {
            return Panel(window, Fentania.BC.BulkEditDockPanelViewController.DockPanelGuid).ControlContainer.Controls.OfType<DockPanelTemplateControl>().Single();
        }

        // Types text into the panel's Priority cell, leaving the cell in edit; gives the panel's cells.
        static DataGridView TypeIntoPriority(DockPanelTemplateControl template, string text) {
            var cells = ((VGridControl)((DetailView)template.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "DPObject").Control).Controls.OfType<DataGridView>().Single();
            cells.CurrentCell = cells.Rows.Cast<DataGridViewRow>().Single(r => "Priority".Equals(r.Cells[0].Value)).Cells[1];
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
            return cells;
        }

        // Each rule's stored Priority is the one given.
        static void AssertPriority(XafApplication application, IEnumerable<object> rules, int priority) {
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.All(rules, rule => Assert.Equal(priority, objectSpace.GetObjectByKey<CustomAppearanceRule>(((CustomAppearanceRule)rule).ID).Priority));
            }
        }

        // Presses the Save of the panel's tool bar.
        static void PressSave(DockPanelTemplateControl template) {
            Press(template, "Save");
        }

        // Presses the tool bar button of an action in a window or panel.
        static void Press(DevExpress.ExpressApp.Templates.IFrameTemplate template, string actionId) {
            template.GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == actionId).Control.PerformClick();
        }

        /// <summary>A class with categories in the model gets the categories panel; the object chosen there filters the list.</summary>
        [Fact]
        public void CategoriesPanelFiltersTheListByTheChosenObject() {
            var application = SetUpRules("Fentania.BC.Win");
            Run(application, window => {
                // A category (rules of the chosen rule's priority) in the model of the workplace chosen.
                var rules = (IModelClassCategories)application.Model.BOModel.GetClass(typeof(CustomAppearanceRule));
                var category = rules.Categories.AddNode<IModelCategory>("Same priority");
                category.ModelClass = rules;
                category.RelationCriteria = "Priority = {0:Priority}";
                category.Delay = 0;
                var listView = NavigateToRules(window);
                var panel = Panel(window, Fentania.BC.Win.CategoriesDockPanelViewController.DockPanelGuid);
                Assert.Equal(DockingStyle.Left, panel.Dock);
                var categories = (DevExpress.ExpressApp.ListView)panel.ControlContainer.Controls.OfType<DockPanelTemplateControl>().Single().View;
                Assert.Equal("CustomAppearanceRule_LookupListView", categories.Id);
                categories.CurrentObject = categories.CollectionSource.List.Cast<CustomAppearanceRule>().Single(r => r.Priority == 1);
                Pump();
                Assert.Equal(1, Assert.Single(listView.CollectionSource.List.Cast<CustomAppearanceRule>()).Priority);
                categories.CurrentObject = categories.CollectionSource.List.Cast<CustomAppearanceRule>().First(r => r.Priority == 0);
                Pump();
                Assert.Equal(2, listView.CollectionSource.List.Count);
            });
        }

        /// <summary>Views of documents get the Schema panel, docked hidden on the right until something shows it.</summary>
        [Fact]
        public void DocumentViewsGetAHiddenSchemaPanel() {
            GC.KeepAlive(docflowRegistered);
            var application = SetUp("Fentania.Docflow.Win");
            DescribeContract(application);
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
                var panel = Panel(window, new Guid(Fentania.Docflow.Controllers.DocumentSchemaDockPanelViewController.DockPanelGuid));
                Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                Assert.Equal(DockingStyle.Right, panel.Dock);
                Assert.Equal("Schema", panel.Text);
            });
        }

        /// <summary>The business operations list is a tree of categories and operations (the module brings the tree list editors).</summary>
        [Fact]
        public void BusinessOperationsListIsATree() {
            var application = SetUp(new OrderOperationsModule(), "Fentania.BC.BusinessOperations.Win");
            // The BC project is one per process; as in BusinessOperationsTests, this application loads its own.
            Fentania.BC.Model.SafeThreadProjectLoader.Instance.LoadProject(Path.Combine(folder, "MainProject.xafml"), application);
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.BusinessOperations.TreeList.TreeListBusinessOperations), true);
            listView.CreateControls();
            Assert.IsType<DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor>(listView.Editor);
            var tree = (TreeView)listView.Control;
            Assert.Equal(new[] { "Orders", "Stock" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.Nodes[1].Expand();
            Assert.Equal(new[] { "Count stock", "Close year" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
    }
}
