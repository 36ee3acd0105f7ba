using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using Fentania.Arms.Model;
using Fentania.Arms.Win;
using Fentania.Arms.Win.Templates;
using Fentania.BC.Settings;
using Fentania.BCDemo.Win.App;
using Fentania.FeatureCenter.Win.App;
using Fentania.Model;
using Fentania.Security;
using Xunit;
using ListView = DevExpress.ExpressApp.ListView;
using View = DevExpress.ExpressApp.View;

namespace Fentania.Tests {
    /// <summary>
    /// The WinForms programs 071 (the project model editor), 058 (the Feature Center) and 028 (the
    /// BC demo), each started as its Main starts it.
    /// </summary>
    public class WinProgramsTests : IDisposable, IClassFixture<WinProgramsTests.FeatureCenterStore> {
        readonly FeatureCenterStore store;
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-winprograms-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        TcpListener covers;
#pragma warning disable 618
        readonly bool entityFactoryEnabled = EntityFactory.Enabled;

        public WinProgramsTests(FeatureCenterStore store) {
            this.store = store;
            Directory.CreateDirectory(folder);
            WinTestStatics.Reset();
            WinApplication.Messaging = new RecordingMessaging(messages);
            FentaniaBCModelTests.NewProjectLoader();
        }
        public void Dispose() {
            WebRequest.DefaultWebProxy = proxy;
            if (covers != null) covers.Stop();
            EntityFactory.Enabled = entityFactoryEnabled;
#pragma warning restore 618
            EntityFactory.Instance.Reset();
            WinTestStatics.Reset();
            FentaniaBCModelTests.NewProjectLoader();
            Directory.Delete(folder, true);
        }

        internal class RecordingMessaging : Messaging {
            readonly List<string> messages;
            internal DialogResult Answer = DialogResult.OK;
            public RecordingMessaging(List<string> messages) { this.messages = messages; }
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return Answer;
            }
        }

        /// <summary>
        /// Runs Start: once the logon window is idle, the user name (by default the account running
        /// the tests, whom the store's first update makes its first user) and password are entered
        /// and Log On clicked; a refused logon is cancelled, so Start returns with no main window.
        /// Other popups before the main window (the workplace chooser) are answered with OK. Once the
        /// main window is idle, drive runs on its message loop; then the windows close. Tells whether it ran.
        /// choose, when given, fills such a popup in before OK.
        /// </summary>
        internal static bool Run(WinApplication application, Action<Window> drive, string userName = null, string password = null, Action<Window> choose = null) {
            Exception failure = null;
            bool driven = false;
            EventHandler idle = null;
            idle = delegate {
                System.Windows.Forms.Application.Idle -= idle;
                try {
                    if (application.MainWindow == null || !WinShowViewStrategy.GetForm(application.MainWindow).Visible) {
                        var popup = application.ShowViewStrategy.Windows.Last();
                        var buttons = ((DetailViewForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls;
                        if (!application.IsLoggedOn) {
                            var view = (DetailView)popup.View;
                            Editor(view, "UserName").Text = userName ?? WindowsIdentity.GetCurrent().Name;
                            Editor(view, "Password").Text = password ?? "";
                        }
                        else if (choose != null) choose(popup);
                        ((Button)buttons["DialogOK"]).PerformClick();
                        if (!application.IsLoggedOn) ((Button)buttons["DialogCancel"]).PerformClick();
                        else System.Windows.Forms.Application.Idle += idle;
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
            return driven;
        }

        // Runs answer once the message loop of a modal window opened by open is idle (a failed answer closes the window).
        internal static void WhenModal(Action open, Action answer) {
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate {
                System.Windows.Forms.Application.Idle -= idle;
                try { answer(); } catch (Exception e) { failure = e; System.Windows.Forms.Application.OpenForms.Cast<Form>().Last().Close(); }
            };
            System.Windows.Forms.Application.Idle += idle;
            try { open(); } finally { System.Windows.Forms.Application.Idle -= idle; }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>New in the window's list view opens the new object in a window of its own; fill sets it up, Save stores
        /// it. Gives that window.</summary>
        internal static Window SaveNew(WinApplication application, Window window, Action<DetailView> fill) {
            var newAction = (DevExpress.ExpressApp.Actions.SingleChoiceAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
            newAction.DoExecute(newAction.Items.First());
            var detail = application.ShowViewStrategy.Windows.Last();
            fill((DetailView)detail.View);
            ((DevExpress.ExpressApp.Actions.SimpleAction)detail.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "Save" && a.Active)).DoExecute();
            return detail;
        }

        /// <summary>The workplace chooser's drop-down (094's editor) lists the roles' workplaces; the given one is chosen.</summary>
        internal static void ChooseWorkplace(Window chooser, string workplace) {
            var combo = (ComboBox)((DetailView)chooser.View).GetItems<Fentania.Workplace.Win.WinSelectableWorkplaceEditor>().Single().Control;
            Assert.Equal(new[] { "Administrator", "Users" }, combo.Items.Cast<string>().OrderBy(n => n));
            combo.SelectedItem = workplace;
        }

        /// <summary>Runs the Workplace action of the main window's File menu with the given workplace.</summary>
        internal static void SwitchWorkplace(Window window, string workplace) {
            var item = (DevExpress.XtraBars.BarCustomContainerItem)((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<BarActionContainer>()
                .Where(c => c.ContainerId == "Exit").SelectMany(c => c.Items).First(i => i.Action.Id == "SwitchWorkplaceAction").Control;
            item.ItemLinks.Single(l => l.Item.Caption == workplace).Item.PerformClick();
        }

        /// <summary>The View menu's Show Operations Panel shows the model's Operations panel, the managed operations, and
        /// hides it again.</summary>
        internal static void ToggleOperationsPanel(XafApplication application, Window window) {
            var model = Fentania.DockPanels.Model.Extensions.Docking(application.Model.Fentania()).DockPanels["Operations"];
            Assert.Equal("ManagedOperationStorage_ListView", model.View.Id);
            var panel = ((DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder)WinShowViewStrategy.GetForm(window)).DockManager.Panels.Single(p => p.ID == model.Guid);
            var toggle = (Fentania.Actions.CheckAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "ShowOperationsPanel");
            toggle.Checked = true;
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, panel.Visibility);
            Assert.NotEmpty(panel.ControlContainer.Controls);
            toggle.Checked = false;
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Hidden, panel.Visibility);
        }

        static Control Editor(DetailView view, string propertyName) {
            return (Control)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == propertyName).Control;
        }

        /// <summary>
        /// 058 as its Main sets it up (views in windows of their own), the store in the test folder.
        /// The Feature Center's first update downloads the demo cards' cover images: every web
        /// request goes to a server on this machine's loopback that answers with a small picture,
        /// as the program's config sends them to its loopback proxy.
        /// </summary>
        FeatureCenterWindowsFormsApplication FeatureCenter(bool updated = false) {
            if (updated && File.Exists(store.File)) File.Copy(store.File, Path.Combine(folder, "Data.xml"));
            covers = FeatureCenterTests.ServeCovers(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)covers.LocalEndpoint).Port);
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            var application = new FeatureCenterWindowsFormsApplication();
            application.ConnectionString = "Data Source=" + Path.Combine(folder, "Data.xml");
            application.UserModelDifferenceFilePath = folder;
            application.ShowViewStrategy = new ShowInMultipleWindowsStrategy(application);
            application.Setup();
            if (updated && !File.Exists(store.File)) {
                application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
                File.Copy(Path.Combine(folder, "Data.xml"), store.File);
            }
            return application;
        }

        /// <summary>The Feature Center's store after its first update (the demo data), made once for the class's demo tests.</summary>
        public class FeatureCenterStore : IDisposable {
            public readonly string File = Path.Combine(Path.GetTempPath(), "fentania-fcstore-" + Guid.NewGuid().ToString("N") + ".xml");
            public void Dispose() {
                System.IO.File.Delete(File);
            }
        }

        // Selects the navigation item, as a click on it does; returns the view it shows.
        static View Navigate(Window window, string item) {
            var navigation = ((MainForm)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<NavigationActionContainer>().Single();
            navigation.SelectedNode = navigation.Nodes.Find(item, true).Single();
            return window.View;
        }

        // Runs open; the window it shows (modal: on that window's own message loop) is handed to answer.
        static void Answer(XafApplication application, Action open, Action<Window> answer) {
            Exception failure = null;
            bool answered = false;
            EventHandler idle = null;
            idle = delegate {
                System.Windows.Forms.Application.Idle -= idle;
                answered = true;
                var window = application.ShowViewStrategy.Windows.Last();
                try {
                    answer(window);
                }
                catch (Exception e) {
                    failure = e;
                    window.Close();
                }
            };
            System.Windows.Forms.Application.Idle += idle;
            open();
            System.Windows.Forms.Application.Idle -= idle;
            if (!answered) answer(application.ShowViewStrategy.Windows.Last());
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        static DevExpress.XtraBars.BarItem Item(Window window, string actionId) {
            return ((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == actionId).Control;
        }

        // Lets the window's timers run until the condition holds (at most a busy machine's wait).
        static void WaitFor(Func<bool> condition) {
            var deadline = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait);
            while (!condition() && DateTime.Now < deadline) {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        static ActionBase Action(Frame frame, string id) {
            return frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id);
        }

        // The texts the list's grid shows in the property's column.
        static IList<string> Column(ListView listView, string property) {
            var grid = ((GridListEditor)listView.Editor).GridView;
            var column = grid.Columns.Single(c => c.FieldName == property).GridColumnCore;
            return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GridControl.Rows[i].Cells[column.Index].FormattedValue)).ToList();
        }

        /// <summary>058's navigation reaches each demo of the Feature Center (Features, Settings and the Editors added to
        /// the editor demos): each item shows its view in the main window.</summary>
        [Fact]
        public void FeatureCenterNavigationShowsEachDemo() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var groups = ((IModelRootNavigationItems)application.Model.GetNode("NavigationItems")).Items;
                var items = new[] { "Features", "Settings", "Editors" }.SelectMany(g => groups[g].Items).ToList();
                Assert.Contains(items, i => i.Id == "AutoRefresh");
                foreach (var item in items.Where(i => i.Id != "AutoRefresh")) Assert.Equal(item.View.Id, Navigate(window, item.Id).Id);
                Assert.Empty(messages);
            });
        }

        /// <summary>058's auto-refresh demo: its list rereads itself while the demo controller adds rows in the background.</summary>
        [Fact]
        public void FeatureCenterAutoRefreshListRereadsItself() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "AutoRefresh");
                WaitFor(() => Column(listView, "Name").Count >= 2);
                Assert.Equal(new[] { "AutoRefreshObject_1", "AutoRefreshObject_2" }, Column(listView, "Name").Take(2));
                Navigate(window, "Status");
            });
        }

        /// <summary>058's wizard demo (by a popup action): from its first step a String1 starting with 1 skips to the
        /// last step, and OK saves the object the steps filled.</summary>
        [Fact]
        public void FeatureCenterWizardRunsItsStepsAndSavesItsObject() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "Wizards");
                Answer(application, () => Item(window, "WizardPopupWindowShowAction").PerformClick(), popup => {
                    var wizard = popup.GetController<Fentania.WizardDialogController>();
                    Editor((DetailView)popup.View, "String1").Text = "1 from the wizard";
                    ((SimpleAction)wizard.Actions["WizardNext"]).DoExecute();
                    Assert.Equal(2, wizard.CurrentStep.Index);
                    wizard.AcceptAction.DoExecute();
                });
                Assert.Contains("1 from the wizard", Column(listView, "String1"));
                Assert.Contains(application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Wizards.WizardObject>(), w => w.String1 == "1 from the wizard");
            });
        }

        /// <summary>058's wizard demo without the skip: each of its three steps (a view of its own) takes typing, and OK
        /// saves what was typed.</summary>
        [Fact]
        public void FeatureCenterWizardStepsEachTakeTyping() {
            var application = FeatureCenter(true);
            Run(application, window => {
                Navigate(window, "Wizards");
                Answer(application, () => Item(window, "WizardPopupWindowShowAction").PerformClick(), popup => {
                    var wizard = popup.GetController<Fentania.WizardDialogController>();
                    Editor((DetailView)popup.View, "String1").Text = "2 x";
                    ((SimpleAction)wizard.Actions["WizardNext"]).DoExecute();
                    Editor((DetailView)popup.View, "String1").Text += "y";
                    ((SimpleAction)wizard.Actions["WizardNext"]).DoExecute();
                    Assert.Equal(2, wizard.CurrentStep.Index);
                    Editor((DetailView)popup.View, "String1").Text += "z";
                    wizard.AcceptAction.DoExecute();
                });
                Assert.Contains(application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Wizards.WizardObject>(), w => w.String1 == "2 xyz");
            });
        }

        /// <summary>058's numerator demo: new objects are numbered as their windows open, by the numerator the model links.</summary>
        [Fact]
        public void FeatureCenterNumbersNewNumeratorObjects() {
            var application = FeatureCenter(true);
            Run(application, window => {
                Navigate(window, "Numerators");
                foreach (var number in new[] { "N-001", "N-002" }) {
                    ((SingleChoiceAction)Action(window, "New")).DoExecute(((SingleChoiceAction)Action(window, "New")).Items.First());
                    var detail = application.ShowViewStrategy.Windows.Last();
                    Assert.Equal(number, Editor((DetailView)detail.View, "Number").Text);
                    ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                }
                Assert.Equal(new[] { "N-001", "N-002" }, application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Numerator.NumeratorObject>().Select(n => n.Number).Where(n => n != null).OrderBy(n => n));
            });
        }

        /// <summary>058: Save and New on the demo's unnumbered Caption_1 numbers it on its save, and its window, still open,
        /// shows the number stored, as after Save.</summary>
        [Fact]
        public void FeatureCenterSaveAndNewShowsTheStoredNumberInTheFirstWindow() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var list = (ListView)Navigate(window, "Numerators");
                list.SetSelectedObjects(new[] { list.CollectionSource.List.Cast<Fentania.FeatureCenter.Numerator.NumeratorObject>().Single(n => n.Caption == "Caption_1") });
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var first = application.ShowViewStrategy.Windows.Last();
                Editor((DetailView)first.View, "Caption").Text = "Caption_1b";
                var saveAndNew = (SingleChoiceAction)Action(first, "SaveAndNew");
                saveAndNew.DoExecute(saveAndNew.Items.Single());
                Assert.Equal("N-001", Editor((DetailView)first.View, "Number").Text);
            });
        }

        /// <summary>058's default value demo: a new object starts with the values saved last.</summary>
        [Fact]
        public void FeatureCenterNewObjectsTakeTheDefaultValuesSavedLast() {
            var application = FeatureCenter(true);
            Run(application, window => {
                Navigate(window, "DefaultValues");
                var newAction = (SingleChoiceAction)Action(window, "New");
                newAction.DoExecute(newAction.Items.First());
                var detail = application.ShowViewStrategy.Windows.Last();
                Editor((DetailView)detail.View, "ParameterInt").Text = "77";
                Editor((DetailView)detail.View, "ParameterString").Text = "default";
                ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                newAction.DoExecute(newAction.Items.First());
                detail = application.ShowViewStrategy.Windows.Last();
                Assert.Equal("77", Editor((DetailView)detail.View, "ParameterInt").Text);
                Assert.Equal("default", Editor((DetailView)detail.View, "ParameterString").Text);
            });
        }

        /// <summary>058's default value demo: a number too big for ParameterInt, typed key by key, is not written; Save
        /// keeps the value stored before the typing.</summary>
        [Fact]
        public void FeatureCenterStoresNoPrefixOfANumberTooBigForItsBox() {
            var application = FeatureCenter(true);
            Run(application, window => {
                Navigate(window, "DefaultValues");
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var detail = application.ShowViewStrategy.Windows.Last();
                var shown = (Fentania.FeatureCenter.DefaultValue.UseDefaultValueObject)detail.View.CurrentObject;
                int before = shown.ParameterInt;
                for (int i = 1; i <= 11; i++) Editor((DetailView)detail.View, "ParameterInt").Text = "99999999999".Substring(0, i);
                ((SimpleAction)Action(detail, "Save")).DoExecute();
                Assert.Equal(before, application.CreateObjectSpace().GetObject(shown).ParameterInt);
            });
        }

        /// <summary>058's status demo: Status ▸ Published on a selected draft asks its confirmation once, and Yes publishes it.</summary>
        [Fact]
        public void FeatureCenterStatusAsksItsConfirmationOnce() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "Status");
                var draft = listView.CollectionSource.List.Cast<Fentania.FeatureCenter.Status.StatusObject>().First();
                listView.SetSelectedObjects(new[] { draft });
                ((RecordingMessaging)WinApplication.Messaging).Answer = DialogResult.Yes;
                var menu = (DevExpress.XtraBars.BarCustomContainerItem)Item(window, "ChangeStatusAction");
                menu.ItemLinks.Single(l => l.Item.Caption == "Published").Item.PerformClick();
                Assert.Equal(new[] { "Status will be changed for selected objects. Are you sure?" }, messages);
                Assert.Equal(Fentania.BC.StatusTypes.Published, application.CreateObjectSpace().GetObject(draft).CurrentStatus);
            });
        }

        /// <summary>058's filter demo: the period filter lists the objects whose Date falls in the period chosen.</summary>
        [Fact]
        public void FeatureCenterFiltersTheListByThePeriodChosen() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "FilterByDate");
                Assert.Equal(3, Column(listView, "Name").Count);
                var parameters = ((PopupWindowShowAction)Action(window, "PeriodFilterAction")).GetPopupWindowParams();
                ((Fentania.Filters.PeriodEditObject)parameters.View.CurrentObject).Period = new Fentania.Base.PeriodStruct(DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1));
                parameters.DialogController.AcceptAction.DoExecute();
                Assert.Equal(new[] { "FilterByDateObject_2" }, Column(listView, "Name"));
            });
        }

        /// <summary>058's docking demo: the Panels menu shows the persons' list docked in the main window, related to the
        /// list: it shows the person of the object chosen there.</summary>
        [Fact]
        public void FeatureCenterDocksThePersonsOfTheChosenObject() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "Docking");
                var form = (MainForm)WinShowViewStrategy.GetForm(window);
                var menu = (DevExpress.XtraBars.BarCustomContainerItem)Item(window, "DockManager");
                menu.ItemLinks.Single(l => l.Item.Caption == "Persons").Item.PerformClick();
                var panel = form.DockManager.Panels.Single(p => p.Text == "Persons");
                Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, panel.Visibility);
                var persons = (ListView)panel.ControlContainer.Controls.OfType<Fentania.DockPanels.Win.Templates.DockPanelTemplateControl>().Single().View;
                Assert.Equal("NamePerson_ListView", persons.Id);
                Assert.Equal(new[] { "Name_1" }, Column(persons, "Name"));
                listView.Editor.FocusedObject = listView.CollectionSource.List.Cast<Fentania.FeatureCenter.Docking.DockingObject>().Single(o => o.Name == "Name_3");
                WaitFor(() => Column(persons, "Name").SequenceEqual(new[] { "Name_3" }));
                Assert.Empty(messages);
            });
        }

        /// <summary>058's dynamic properties demo: Add Dynamic Parameter on an object's window adds the property of the type
        /// chosen in its drop-down, with its value.</summary>
        [Fact]
        public void FeatureCenterAddsADynamicPropertyOfTheTypeChosen() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "DynamicProperties");
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                Answer(application, () => ((SimpleAction)Action(application.ShowViewStrategy.Windows.Last(), "AddDynamicParameter")).DoExecute(), dialog => {
                    var view = (DetailView)dialog.View;
                    Editor(view, "Name").Text = "Weight";
                    var type = (ComboBox)Editor(view, "PropertyType");
                    type.Text = type.Items.Cast<string>().Single(t => t == "Int32" || t == "Int 32");
                    Editor(view, "ValueInteger").Text = "12";
                    dialog.GetController<DialogController>().AcceptAction.DoExecute();
                });
                var stored = application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.DynamicProperties.DynamicParametersObject>().Single(o => o.Name == "Example");
                Assert.Equal(12, stored.Dpo.DpoProperties["Weight"].Value);
            });
        }

        /// <summary>058's aggregated action demo: the Actions menu holds the demo's own actions under My Actions; its simple
        /// action shows its message.</summary>
        [Fact]
        public void FeatureCenterRunsTheDemoActionsFromTheActionsMenu() {
            var application = FeatureCenter(true);
            Run(application, window => {
                Navigate(window, "AggregatedAction");
                var menu = (DevExpress.XtraBars.BarCustomContainerItem)Item(window, "ActionsAggregatedAction");
                var myActions = (DevExpress.XtraBars.BarCustomContainerItem)menu.ItemLinks.Single(l => l.Item.Caption == "My Actions").Item;
                Assert.Equal(new[] { "SimpleAction", "PopupWindowShowAction", "SingleChoiceAction" }, myActions.ItemLinks.Select(l => l.Item.Caption));
                Answer(application, () => myActions.ItemLinks.First().Item.PerformClick(), shown => {
                    Assert.Equal("SimpleAction", ((Fentania.Utils.MessageObject)shown.View.CurrentObject).Text);
                    shown.Close();
                });
            });
        }

        /// <summary>058's managed operations demo: the list's ManagedOperations menu holds the demo's operations by kind;
        /// the global one with parameters asks for them and runs in the background, and the list shows it.</summary>
        [Fact]
        public void FeatureCenterStartsAManagedOperationFromItsMenu() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "ManagedOperationStorage_ListView");
                var menu = (SingleChoiceAction)Action(window, "ManagedOperations");
                Assert.Equal(new[] { "Asynchronous, global", "Asynchronous, local", "Synchronous, global", "Synchronous, local" }, menu.Items.Select(i => i.Caption));
                Fentania.ManagedOperations.ManagedOperation operation = null;
                Answer(application, () => menu.DoExecute(menu.Items[0].Items.Single(i => i.Id == "ASyncGlobPopupWindowOperation")), popup => {
                    Editor((DetailView)popup.View, "Count").Text = "2";
                    Editor((DetailView)popup.View, "Timeout").Text = "0";
                    // The operation stores Completed before its last writes (its log, its Finalized state), so the test waits
                    // for it to end; the list of running operations is held until it is taken, so the operation is still in it.
                    lock (Fentania.ManagedOperations.ManagedOperation.MOList) {
                        popup.GetController<DialogController>().AcceptAction.DoExecute();
                        operation = Fentania.ManagedOperations.ManagedOperation.MOList[application].Single();
                    }
                });
                Assert.True(System.Threading.SpinWait.SpinUntil(() => operation.IsFinalized, Programs.BusyMachineWait));
                Assert.Contains(application.CreateObjectSpace().GetObjects<Fentania.ManagedOperations.ManagedOperationStorage>(),
                    m => m.NameProcess == "Глобальный процесс 1" && m.Status == Fentania.ManagedOperations.ManagedOperationStatus.Completed);
                ((SimpleAction)Action(window, "Refresh")).DoExecute();
                var tree = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)listView.Editor).TreeList;
                Assert.Contains("Глобальный процесс 1", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
        }

        /// <summary>058's versioning demo: each main object refers to its object's current version and to the version it
        /// chose.</summary>
        [Fact]
        public void FeatureCenterVersioningListShowsTheCurrentAndTheChosenVersion() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "Versioning");
                Assert.Equal(new[] { "version 3", "version 3", "version 3" }, Column(listView, "RefCurrentVersion"));
                Assert.Equal(new[] { "version 1", "version 2", "version 3" }, Column(listView, "RefSpecificVersion"));
            });
        }

        /// <summary>058's versioning demo: Show History on a versioned object lists all its versions.</summary>
        [Fact]
        public void FeatureCenterShowHistoryListsTheVersionsOfAnObject() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "Versions");
                listView.Editor.FocusedObject = listView.CollectionSource.List.Cast<object>().First();
                Answer(application, () => ((SimpleAction)Action(window, "ShowHistory")).DoExecute(), history => {
                    Assert.Equal(3, Column((ListView)history.View, "VersionActualFrom").Count);
                    history.Close();
                });
            });
        }

        /// <summary>058's message demo: Warning Message shows a message window with its caption and text.</summary>
        [Fact]
        public void FeatureCenterShowsAMessageWithItsText() {
            var application = FeatureCenter(true);
            Run(application, window => {
                Navigate(window, "Message");
                Answer(application, () => ((SimpleAction)Action(window, "warningMessage")).DoExecute(), shown => {
                    Assert.Equal("Warning", shown.View.Caption);
                    var form = WinShowViewStrategy.GetForm(shown);
                    Assert.Contains(AllControls(form), c => c is Label && c.Text == "Warning Message");
                    shown.Close();
                });
            });
        }

        static IEnumerable<Control> AllControls(Control control) {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        /// <summary>058: after logon the navigation shows the demo cards the first update made; the
        /// chosen card opens in a window of its own.</summary>
        [Fact]
        public void FeatureCenterLogsOnAndOpensACardInAWindowOfItsOwn() {
            var application = FeatureCenter();
            Run(application, window => {
                var listView = (ListView)Navigate(window, "CardListEditorObject_ListView");
                var grid = ((GridListEditor)listView.Editor).GridView;
                Assert.Equal(40, grid.RowCount);
                var card = Enumerable.Range(0, grid.RowCount).Select(i => (Fentania.FeatureCenter.Editors.CardListEditorObject)grid.GetRow(i)).Single(c => c.Title == "Побег из Шоушенка");
                listView.Editor.FocusedObject = card;
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "ListViewShowObject")).DoExecute();
                var detailWindow = application.ShowViewStrategy.Windows.Last();
                Assert.NotSame(window, detailWindow);
                Assert.Equal("Фрэнк Дарабонт", Editor((DetailView)detailWindow.View, "Director").Text);
                Assert.IsType<DetailViewForm>(WinShowViewStrategy.GetForm(detailWindow));
                Assert.Empty(messages);
            });
        }

        /// <summary>058: the cards' covers are pictures, in the list's grid and in a card's window.</summary>
        [Fact]
        public void FeatureCenterShowsTheCoversAsPictures() {
            var application = FeatureCenter();
            Run(application, window => {
                var listView = (ListView)Navigate(window, "CardListEditorObject_ListView");
                var grid = ((GridListEditor)listView.Editor).GridView;
                Assert.IsAssignableFrom<System.Drawing.Image>(grid.GridControl.Rows[0].Cells[grid.Columns.ColumnByFieldName("Cover").GridColumnCore.Index].Value);
                listView.Editor.FocusedObject = grid.GetRow(0);
                ((DevExpress.ExpressApp.Actions.SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "ListViewShowObject")).DoExecute();
                var detailView = (DetailView)application.ShowViewStrategy.Windows.Last().View;
                Assert.NotNull(Assert.IsType<PictureBox>(Editor(detailView, "Cover")).Image);
            });
        }

        /// <summary>058: the list of the 100,000 Data Showing Objects that its updater makes opens having read only the
        /// rows shown; the last row is read when it is reached, and the window goes on to another list.</summary>
        [Fact]
        public void FeatureCenterReadsTheHundredThousandDataShowingObjectsAsTheyAreShown() {
            var application = FeatureCenter();
            Run(application, window => {
                var listView = (ListView)Navigate(window, "DataShowingObject_ListView");
                var grid = ((GridListEditor)listView.Editor).GridView;
                var session = ((DevExpress.ExpressApp.Xpo.XPObjectSpace)listView.ObjectSpace).Session;
                Func<int> read = () => ((IEnumerable<object>)typeof(DevExpress.Xpo.Session).GetProperty("LoadedObjects", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(session)).OfType<Fentania.FeatureCenter.DataShowing.DataShowingObject>().Count();
                Assert.Equal(100000, grid.RowCount);
                Assert.InRange(read(), 1, 100);
                grid.FocusedRowHandle = 99999;
                Assert.Equal(100000, ((Fentania.FeatureCenter.DataShowing.DataShowingObject)listView.Editor.FocusedObject).Index);
                Assert.InRange(read(), 2, 100);
                Assert.Equal(40, ((GridListEditor)((ListView)Navigate(window, "CardListEditorObject_ListView")).Editor).GridView.RowCount);
            });
        }

        /// <summary>058: a wrong password is refused and the logon window stays until cancelled.</summary>
        [Fact]
        public void FeatureCenterRefusesAWrongPassword() {
            var application = FeatureCenter();
            Run(application, window => { throw new InvalidOperationException("logged on"); }, WindowsIdentity.GetCurrent().Name, "wrong");
            Assert.Null(application.MainWindow);
            Assert.Equal("Login failed for '" + WindowsIdentity.GetCurrent().Name + "'. Make sure your user name and password are correct.", Assert.Single(messages));
        }

        /// <summary>058: the first user linked to a new role (one with navigation settings, beside its role without them) logs on.</summary>
        [Fact]
        public void FeatureCenterLogsOnAfterTheFirstUserIsLinkedToANewRole() {
            var application = FeatureCenter(true);
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.CreateObject<Fentania.Security.Strategy.FentaniaSecuritySystemRole>();
                role.Name = "Ops7";
                objectSpace.GetObjects<DevExpress.ExpressApp.Security.Strategy.SecuritySystemUser>().Single(u => u.UserName == WindowsIdentity.GetCurrent().Name).Roles.Add(role);
                objectSpace.CommitChanges();
            }
            Assert.True(Run(application, window => { }));
            Assert.Empty(messages);
        }

        /// <summary>058's Roles lists the roles stored of the role type its security names: Administrator and Users.</summary>
        [Fact]
        public void FeatureCenterRolesListsTheStoredRoles() {
            Assert.True(Run(FeatureCenter(true), window => Assert.Equal(new[] { "Administrator", "Users" },
                ((ListView)Navigate(window, "Roles")).CollectionSource.List.Cast<DevExpress.ExpressApp.Security.Strategy.SecuritySystemRole>().Select(r => r.Name).OrderBy(n => n))));
        }

        /// <summary>058: Delete in the Roles list takes the role's permissions and its users' links to it along: no row of the
        /// data file names it.</summary>
        [Fact]
        public void FeatureCenterDeletesARoleWithItsPermissionsAndItsUsersLinks() {
            var application = FeatureCenter(true);
            string key;
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.CreateObject<Fentania.Security.Strategy.FentaniaSecuritySystemRole>();
                role.Name = "Ops10";
                var denial = objectSpace.CreateObject<Fentania.Security.Strategy.SecuritySystemActionPermissionObject>();
                denial.ActionId = "Refresh";
                role.ActionPermissions.Add(denial);
                objectSpace.GetObjects<DevExpress.ExpressApp.Security.Strategy.SecuritySystemUser>().Single(u => u.UserName == WindowsIdentity.GetCurrent().Name).Roles.Add(role);
                objectSpace.CommitChanges();
                key = role.Oid.ToString();
            }
            Assert.Contains(key, File.ReadAllText(Path.Combine(folder, "Data.xml")));
            Assert.True(Run(application, window => {
                var list = (ListView)Navigate(window, "Roles");
                list.SetSelectedObjects(new[] { list.CollectionSource.List.Cast<DevExpress.ExpressApp.Security.Strategy.SecuritySystemRole>().Single(r => r.Name == "Ops10") });
                ((SimpleAction)Action(window, "Delete")).DoExecute();
            }));
            Assert.DoesNotContain(key, File.ReadAllText(Path.Combine(folder, "Data.xml")));
        }

        /// <summary>058's Hierarchies (XPO): the tree of the unnamed hierarchy and of one chosen with Change Current Hierarchy
        /// each show the children of that hierarchy's own parent (the demo's Parent0 chain and Parent2 pairs), every node expanded.</summary>
        [Fact]
        public void FeatureCenterHierarchyTreeShowsTheChildrenOfTheCurrentHierarchy() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var tree = ((Fentania.Editors.Win.WinHierarchyNodeListEditor)((ListView)Navigate(window, "XpoHierarchy")).Editor).TreeList;
                Func<System.Collections.IEnumerable, string> shown = null;
                shown = nodes => string.Join(" ", nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Select(n => {
                    n.Expanded = true;
                    return n.Text + (n.Nodes.Count > 0 ? "(" + shown(n.Nodes) + ")" : "");
                }).OrderBy(s => s));
                Assert.Equal("3(3_3(2(2_2(1(1_1)))))", shown(tree.Nodes));
                var change = (SingleChoiceAction)Action(window, "ChangeCurrentHierarchy");
                change.DoExecute(change.Items.Single(i => i.Id == "Hierarchy2"));
                Assert.Equal("1_1(1) 2_2(2) 3_3(3)", shown(tree.Nodes));
            });
        }

        /// <summary>058 started again with Hierarchy3 stored as the XPO list's current hierarchy (as its Change Current Hierarchy
        /// stores it): the button names the hierarchy each list draws, Hierarchy3 there and then the unnamed one in the DC list.</summary>
        [Fact]
        public void FeatureCenterHierarchyButtonNamesTheHierarchyDrawnAfterARestart() {
            File.WriteAllText(Path.Combine(folder, "Model.User.xafml"), "<Application><Views><ListView Id=\"XPOIHierarchyNodeObject_ListView\" CurrentHierarchy=\"Hierarchy3\" /></Views></Application>");
            var application = FeatureCenter(true);
            Assert.True(Run(application, window => {
                Assert.Equal("Hierarchy3", ((Fentania.Base.ICurrentHierarchyProvider)((ListView)Navigate(window, "XpoHierarchy")).Editor).CurrentHierarchyName);
                Assert.Equal("Change Current Hierarchy: Hierarchy3", Item(window, "ChangeCurrentHierarchy").Caption);
                Assert.Null(((Fentania.Base.ICurrentHierarchyProvider)((ListView)Navigate(window, "DcHierarchy")).Editor).CurrentHierarchyName);
                Assert.Equal("Change Current Hierarchy: ", Item(window, "ChangeCurrentHierarchy").Caption);
            }));
        }

        /// <summary>058's Hierarchies (XPO): Delete of the demo's node 2_2 (its Cascade children go with it, its child 1 of the
        /// unnamed hierarchy is left a root) stores 1 and 1_1 with the full names of their new place.</summary>
        [Fact]
        public void FeatureCenterHierarchyDeleteStoresTheFullNamesOfANodeLeftARoot() {
            var application = FeatureCenter(true);
            Assert.True(Run(application, window => {
                var tree = ((Fentania.Editors.Win.WinHierarchyNodeListEditor)((ListView)Navigate(window, "XpoHierarchy")).Editor).TreeList;
                var node = tree.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single();
                while (((Fentania.FeatureCenter.Editors.XPOIHierarchyNodeObject)node.Object).Name != "2_2") {
                    node.Expanded = true;
                    node = node.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single();
                }
                tree.SelectedNode = node;
                ((SimpleAction)Action(window, "Delete")).DoExecute();
            }));
            using (var objectSpace = application.CreateObjectSpace()) {
                var nodes = objectSpace.GetObjects<Fentania.FeatureCenter.Editors.XPOIHierarchyNodeObject>().ToDictionary(n => n.Name);
                Assert.Equal(new[] { "1", "1_1", "2" }, nodes.Keys.OrderBy(n => n));
                Assert.Equal(new[] { "1", "1/1_1" }, new[] { nodes["1"].HierarchyFullName0, nodes["1_1"].HierarchyFullName0 });
            }
        }

        /// <summary>058's Hierarchies (XPO): with the tree expanded down to 1_1 and 1_1 focused, 1_1 renamed in its own window and
        /// saved (the tree is read again) stays focused and the list's current object, its parents still expanded.</summary>
        [Fact]
        public void FeatureCenterHierarchyTreeReadAgainKeepsTheFocusedNodeAndTheExpandedOnes() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var list = (ListView)Navigate(window, "XpoHierarchy");
                var tree = ((Fentania.Editors.Win.WinHierarchyNodeListEditor)list.Editor).TreeList;
                var node = tree.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single();
                for (; node.Text != "1_1"; node = node.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single()) node.Expanded = true;
                tree.FocusedNode = node;
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var opened = application.ShowViewStrategy.Windows.Last();
                ((Fentania.FeatureCenter.Editors.XPOIHierarchyNodeObject)opened.View.CurrentObject).Name = "1_1x";
                ((SimpleAction)Action(opened, "Save")).DoExecute();
                var focused = (DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode)tree.FocusedNode;
                Assert.Equal("1_1x", focused != null ? focused.Text : null);
                Assert.Same(focused.Object, list.CurrentObject);
                for (var parent = focused.ParentNode; parent != null; parent = parent.ParentNode) Assert.True(parent.Expanded);
            });
        }

        /// <summary>058's Hierarchies (Domain Components): Delete in node 1's window is refused (its Hierarchy1 child), and
        /// Save in that window then stores nothing of it: 1_1 keeps its Parent0.</summary>
        [Fact]
        public void FeatureCenterRefusedNodeDeleteLeavesNothingForTheNextSave() {
            // Demo data of its own: the class's store holds domain components of the entity classes an earlier application made.
            var application = FeatureCenter();
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            Run(application, window => {
                var tree = ((Fentania.Editors.Win.WinHierarchyNodeListEditor)((ListView)Navigate(window, "DcHierarchy")).Editor).TreeList;
                Func<System.Collections.IEnumerable, DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode> find = null;
                find = nodes => nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Select(n => {
                    n.Expanded = true;
                    return n.Text == "1" ? n : find(n.Nodes);
                }).FirstOrDefault(n => n != null);
                tree.FocusedNode = find(tree.Nodes);
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var node = application.ShowViewStrategy.Windows.Last();
                Assert.Contains("подчинённые", Assert.Throws<UserFriendlyException>(() => ((SimpleAction)Action(node, "Delete")).DoExecute()).Message);
                ((SimpleAction)Action(node, "Save")).DoExecute();
            });
            using (var objectSpace = application.CreateObjectSpace()) {
                var child = objectSpace.GetObjects<Fentania.FeatureCenter.Editors.DCIHierarchyNodeObject>().Single(n => n.Name == "1_1");
                Assert.NotNull(child.Parent0);
                Assert.Equal("1", child.Parent0.Name);
            }
        }

        /// <summary>058's Hierarchies (Domain Components): in node Z14's window, a child opened from its Children2 and given
        /// Parent0 Z14 shows in Z14's Children0 tree at the child's Save and Close, before Z14's Save.</summary>
        [Fact]
        public void FeatureCenterChildGivenAParentInANestedWindowShowsInThatParentsChildrenAtOnce() {
            var application = FeatureCenter();
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                var parent = objectSpace.CreateObject<Fentania.FeatureCenter.Editors.DCIHierarchyNodeObject>();
                parent.Name = "Z14";
                var child = objectSpace.CreateObject<Fentania.FeatureCenter.Editors.DCIHierarchyNodeObject>();
                child.Name = "C14";
                child.Parent2 = parent;
                objectSpace.CommitChanges();
            }
            Run(application, window => {
                var tree = ((Fentania.Editors.Win.WinHierarchyNodeListEditor)((ListView)Navigate(window, "DcHierarchy")).Editor).TreeList;
                tree.FocusedNode = tree.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single(n => n.Text == "Z14");
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var parent = (DetailView)application.ShowViewStrategy.Windows.Last().View;
                Func<string, ListPropertyEditor> children = name => parent.GetItems<ListPropertyEditor>().Single(e => e.PropertyName == name);
                children("Children2").ListView.SetSelectedObjects(children("Children2").ListView.CollectionSource.List.Cast<object>().ToArray());
                ((SimpleAction)Action(children("Children2").Frame, "ListViewShowObject")).DoExecute();
                var child = application.ShowViewStrategy.Windows.Last();
                ((Fentania.FeatureCenter.Editors.DCIHierarchyNodeObject)child.View.CurrentObject).Parent0 = (Fentania.FeatureCenter.Editors.DCIHierarchyNodeObject)parent.CurrentObject;
                ((SimpleAction)Action(child, "SaveAndClose")).DoExecute();
                var shown = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)children("Children0").ListView.Editor).TreeList.Nodes;
                Assert.Equal(new[] { "C14" }, shown.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Select(n => n.Text));
            });
        }

        /// <summary>
        /// 028 as its Main sets it up: the entity factory on and its generated module added, the
        /// store in the test folder, and the user model given. Its arm (the program's model) names its lists by
        /// their ids in the program, which components other applications left in the process-wide types info
        /// would change.
        /// </summary>
        BCDemoWindowsFormsApplication BCDemo(string dataFile = null, string model = "") {
            XafTypesInfo.HardReset();
            File.WriteAllText(Path.Combine(folder, "Model.User.xafml"), "<Application>" + model + "</Application>");
            EntityFactory.Enabled = true;
            EntityFactory.Instance.Reset();
            var application = new BCDemoWindowsFormsApplication();
            application.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(application));
            application.ConnectionString = "Data Source=" + (dataFile ?? Path.Combine(folder, "Data.xml"));
            application.UserModelDifferenceFilePath = folder;
            application.Setup();
            return application;
        }

        /// <summary>028: after logon the main window is the arms form; the program's arm lists the demo's
        /// objects, and its first item opens the currencies the demo's updater made, in a grid.</summary>
        [Fact]
        public void BCDemoLogsOnAndItsArmOpensTheCurrencies() {
            var application = BCDemo();
            Run(application, window => {
                var form = Assert.IsType<ArmsMainForm>(WinShowViewStrategy.GetForm(window));
                var arm = application.Model.Fentania().Arms().ArmDesign["Demo"];
                Assert.Equal(new[] { "Currency_ListView", "Goods_ListView", "GoodsGroup_ListView", "Contractor_ListView", "ContractorGroup_ListView", "Company_ListView",
                    "Country_ListView", "MeasureUnit_ListView", "MeasureUnitGroup_ListView", "DocflowDocument_ListView", "DCWorkflowTask_ListView", "DCBusinessProcess_ListView",
                    "TreeListBusinessOperations_ListView", "DCWorkflowProcessGroup_ListView", "DCWorkflowProcess_ListView" },
                    arm.Concat(arm.OfType<IModelArmFolder>().SelectMany(f => f)).OfType<IModelArmViewItem>().Select(i => i.View == null ? null : i.View.Id));
                var arms = form.ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                arms.Execute(arms.TreeList.Nodes.Single().Nodes.First());
                var listView = Assert.IsType<ListView>(window.View);
                var grid = ((GridListEditor)listView.Editor).GridView;
                Assert.Equal(new[] { "BRB", "RUR", "USD" }, Enumerable.Range(0, grid.RowCount).Select(i => ((Fentania.BC.CD.Currency)grid.GetRow(i)).Code).OrderBy(c => c));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: a currency's window, opened from the currencies and closed, leaves nothing of its form behind: the
        /// drop-downs of its menus and tool bar (each a window on the display) are disposed with it, as its view's controls.</summary>
        [Fact]
        public void BCDemoClosedWindowLeavesNoDropDownOfItsMenusOrToolBarBehind() {
            var application = BCDemo();
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.CD.Currency), true));
                ((ListView)window.View).Editor.FocusedObject = ((ListView)window.View).CollectionSource.List.Cast<object>().First();
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var detail = application.ShowViewStrategy.Windows.Last();
                var form = (FormTemplate)WinShowViewStrategy.GetForm(detail);
                var control = (Control)detail.View.Control;
                var dropDowns = form.MainMenuBar.ToolStrip.Items.Cast<ToolStripItem>().Concat(form.ToolBar.ToolStrip.Items.Cast<ToolStripItem>())
                    .OfType<ToolStripDropDownItem>().Select(i => i.DropDown).ToList();
                Assert.NotEmpty(dropDowns);
                form.Close();
                Assert.True(form.IsDisposed && control.IsDisposed);
                Assert.All(dropDowns, d => Assert.True(d.IsDisposed));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: the Currency Conversion list shows a rate's Rate Date and Value in their model display formats
        /// (068's "G" and "###########0.00", format strings of the values), as its window does.</summary>
        [Fact]
        public void BCDemoListsACurrencyConversionInItsDisplayFormats() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                var rate = objectSpace.CreateObject<Fentania.BC.CD.CurrencyConversion>();
                rate.Source = objectSpace.GetObjects<Fentania.BC.CD.Currency>().Single(c => c.Code == "RUR");
                rate.Target = objectSpace.GetObjects<Fentania.BC.CD.Currency>().Single(c => c.Code == "USD");
                rate.RateDate = new DateTime(2024, 3, 1, 9, 30, 0);
                rate.Value = 0.0067m;
                objectSpace.CommitChanges();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.CD.CurrencyConversion), true));
                var listView = (ListView)window.View;
                Assert.Equal(new[] { rate.RateDate.ToString("G") }, Column(listView, "RateDate"));
                Assert.Equal(new[] { 0.0067m.ToString("0.00") }, Column(listView, "Value"));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: the numerator link that README shows (Goods.Code from a numerator, numbered when created) numbers
        /// each new Goods as its window opens, and the number is saved.</summary>
        [Fact]
        public void BCDemoNumbersNewGoodsByTheModelsNumeratorLink() {
            var application = BCDemo(null, "<Fentania><Numerators><Numerator Id=\"Goods\" Template=\"G-{0:&lt;INDEX&gt;,000}\" /></Numerators></Fentania>" +
                "<BOModel><Class Id=\"" + typeof(Fentania.BCDemo.BusinessObjects.CD.Goods).FullName + "\"><Numerators>" +
                "<NumeratorLink Id=\"Code\" PropertyName=\"Code\" NumeratorID=\"Goods\" ApplyOnCreate=\"True\" /></Numerators></Class></BOModel>");
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.CD.Goods), true));
                foreach (var expected in new[] { "G-001", "G-002" }) {
                    var newAction = (SingleChoiceAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
                    newAction.DoExecute(newAction.Items.First());
                    var detail = application.ShowViewStrategy.Windows.Last();
                    Assert.Equal(expected, ((Fentania.BCDemo.BusinessObjects.CD.Goods)detail.View.CurrentObject).Code);
                    ((SimpleAction)detail.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "Save" && a.Active)).DoExecute();
                }
                Assert.Equal(new[] { "G-001", "G-002" }, application.CreateObjectSpace().GetObjects<Fentania.BCDemo.BusinessObjects.CD.Goods>().Select(g => g.Code).OrderBy(c => c));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: a contact's window names its owner (declared as ContactsSupport) by the person's own default
        /// member, as the person's list does.</summary>
        [Fact]
        public void BCDemoNamesAContactsOwnerByThePersonsDefaultMember() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                var view = application.CreateDetailView(objectSpace, objectSpace.CreateObject<Fentania.BC.CD.Phone>(), true);
                var person = objectSpace.CreateObject<Fentania.BC.CD.Person>();
                person.LastName = "Orlov";
                person.FirstName = "Boris";
                ((Fentania.BC.CD.Phone)view.CurrentObject).ContactsOwner = person;
                window.SetView(view);
                Assert.Equal(person.ShortName, Editor(view, "ContactsOwner").Text);
            });
        }

        /// <summary>028: a saved company's Legal Address lookup, as its window shows it, has one "…" and one Close button
        /// (043's editor adds them; its control, once shown, adds none more); one "…" click opens one Address Info window,
        /// one Close click one list of addresses to pick from.</summary>
        [Fact]
        public void BCDemoLookupShowsOneDetailAndOnePickButtonAndOneClickOpensOneWindow() {
            var application = BCDemo();
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.CD.Company), true));
                var detail = SaveNew(application, window, view => ((Fentania.BCDemo.BusinessObjects.CD.Company)view.CurrentObject).Name = "Acme12");
                var edit = (DevExpress.XtraEditors.ButtonEdit)Editor((DetailView)detail.View, "LegalAddress");
                Assert.True(edit.Created);
                Assert.Equal("Combo,Glyph,Close", string.Join(",", edit.Properties.Buttons.Select(b => b.Kind)));
                int windows = application.ShowViewStrategy.Windows.Count;
                edit.PerformClick(edit.Properties.Buttons.Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
                Assert.Equal(windows + 1, application.ShowViewStrategy.Windows.Count);
                Assert.IsAssignableFrom<Fentania.BC.CD.AddressInfo>(application.ShowViewStrategy.Windows.Last().View.CurrentObject);
                edit.PerformClick(edit.Properties.Buttons.Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close));
                Assert.Equal(windows + 2, application.ShowViewStrategy.Windows.Count);
                Assert.Equal(typeof(Fentania.BC.CD.AddressInfo), ((ListView)application.ShowViewStrategy.Windows.Last().View).ObjectTypeInfo.Type);
                Assert.Empty(messages);
            });
        }

        /// <summary>028: a company's Legal Address offers as Region the regions of its Country only (068's
        /// [DataSourceProperty] on the member), in the Region's pick list.</summary>
        [Fact]
        public void BCDemoAddressOffersTheRegionsOfItsCountry() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                var countries = new[] { "Nordia31", "Sud31" }.Select(name => { var c = objectSpace.CreateObject<Fentania.BC.CD.Country>(); c.Name = name; return c; }).ToArray();
                foreach (var name in new[] { "Fjord31", "Pampa31" }) {
                    var region = objectSpace.CreateObject<Fentania.BC.CD.Region>();
                    region.Name = name;
                    region.Country = countries[name == "Pampa31" ? 1 : 0];
                }
                objectSpace.CommitChanges();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.CD.Company), true));
                var detail = SaveNew(application, window, view => ((Fentania.BCDemo.BusinessObjects.CD.Company)view.CurrentObject).Name = "Sudco31");
                var edit = (DevExpress.XtraEditors.ButtonEdit)Editor((DetailView)detail.View, "LegalAddress");
                edit.PerformClick(edit.Properties.Buttons.Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
                var address = (DetailView)application.ShowViewStrategy.Windows.Last().View;
                ((Fentania.BC.CD.AddressInfo)address.CurrentObject).Country = address.ObjectSpace.GetObject(countries[1]);
                edit = (DevExpress.XtraEditors.ButtonEdit)Editor(address, "Region");
                edit.PerformClick(edit.Properties.Buttons.Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close));
                var list = (ListView)application.ShowViewStrategy.Windows.Last().View;
                Assert.Equal(new[] { "Pampa31" }, list.CollectionSource.List.Cast<Fentania.BC.CD.Region>().Select(r => r.Name));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: a country's Regions tree (043's hierarchy editor) ▸ R27_02's window ▸ Parent Region R27_01: the tree shows
        /// R27_02 at the top again after the window's Cancel, and under R27_01 after its Save and Close.</summary>
        [Fact]
        public void BCDemoRegionsTreeShowsARegionWhoseParentItsWindowSet() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                var terra = objectSpace.CreateObject<Fentania.BC.CD.Country>();
                terra.Name = "Terra27";
                foreach (var name in new[] { "R27_01", "R27_02" }) {
                    var region = objectSpace.CreateObject<Fentania.BC.CD.Region>();
                    region.Name = name;
                    region.Country = terra;
                }
                objectSpace.CommitChanges();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.CD.Country), true));
                ((ListView)window.View).Editor.FocusedObject = ((ListView)window.View).CollectionSource.List.Cast<Fentania.BC.CD.Country>().Single(c => c.Name == "Terra27");
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var master = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Regions");
                var tree = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)master.ListView.Editor).TreeList;
                Func<string, string> move = button => {
                    var parent = tree.Nodes.Cast<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single(n => n.Text == "R27_01").Object;
                    var region = NorthwindWinAppTests.OpenNode(application, master, "R27_02");
                    ((DetailView)region.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "ParentRegion").PropertyValue = parent;
                    NorthwindWinAppTests.Click(region, button);
                    return NorthwindWinAppTests.Shown(((TreeView)tree).Nodes);
                };
                Assert.Equal("R27_01 R27_02", move("Cancel"));
                Assert.Equal("R27_01+", move("SaveAndClose"));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: a city's Region picked with PickObjects in its pick list is set, and the pick list's window (061's
        /// lookup template, a control in a form of its own) leaves the screen with it.</summary>
        [Fact]
        public void BCDemoPickListsWindowLeavesTheScreenWithThePick() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                objectSpace.CreateObject<Fentania.BC.CD.Region>().Name = "North12";
                objectSpace.CommitChanges();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.CD.City), true));
                var detail = SaveNew(application, window, view => ((Fentania.BC.CD.City)view.CurrentObject).Name = "Tver12");
                var edit = (DevExpress.XtraEditors.ButtonEdit)Editor((DetailView)detail.View, "Region");
                edit.PerformClick(edit.Properties.Buttons.Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close));
                var pick = application.ShowViewStrategy.Windows.Last();
                var form = WinShowViewStrategy.GetForm(pick);
                Assert.True(form.Visible);
                var list = (ListView)pick.View;
                list.CurrentObject = list.CollectionSource.List.Cast<Fentania.BC.CD.Region>().Single();
                pick.GetController<Fentania.Editors.Win.PickObjectsViewController>().PickObjectsAction.DoExecute();
                Assert.Equal("North12", ((Fentania.BC.CD.City)detail.View.CurrentObject).Region.Name);
                Assert.False(form.Visible);
                Assert.Empty(messages);
            });
        }

        // A person with a phone stored, shown in the main window with a Title typed, and the phone opened from its Contacts;
        // act is handed the Contacts and the phone's window, then the person's Save runs. Gives the person as stored.
        string BCDemoPersonsPhone(XafApplication application, Window window, Action<ListPropertyEditor, Window> act) {
            var objectSpace = application.CreateObjectSpace();
            var person = objectSpace.CreateObject<Fentania.BC.CD.Person>();
            person.LastName = "Orlov";
            objectSpace.CreateObject<Fentania.BC.CD.Phone>().ContactsOwner = person;
            objectSpace.CommitChanges();
            var personSpace = application.CreateObjectSpace();
            window.SetView(application.CreateDetailView(personSpace, personSpace.GetObject(person), true));
            Editor((DetailView)window.View, "Title").Text = "Chief4";
            var contacts = ((DetailView)window.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Contacts");
            contacts.ListView.Editor.FocusedObject = contacts.ListView.CollectionSource.List.Cast<object>().Single();
            ((SimpleAction)Action(contacts.Frame, "ListViewShowObject")).DoExecute();
            act(contacts, application.ShowViewStrategy.Windows.Last());
            ((SimpleAction)Action(window, "Save")).DoExecute();
            return BCDemoStoredPerson(application);
        }

        // The person's Title and number of contacts as stored.
        string BCDemoStoredPerson(XafApplication application) {
            using (var objectSpace = application.CreateObjectSpace()) {
                var person = objectSpace.GetObjects<Fentania.BC.CD.Person>().Single();
                return person.Title + "," + person.Contacts.Count;
            }
        }

        /// <summary>028: neither a person's Contacts nor the window of a phone opened from them (both work in the person's
        /// object space) offers Refresh, which would drop the person's unsaved changes; the person's Save stores them.</summary>
        [Fact]
        public void BCDemoOffersNoRefreshWhereThePersonsChangesWouldBeDropped() {
            var application = BCDemo();
            Run(application, window => Assert.Equal("Chief4,1", BCDemoPersonsPhone(application, window, (contacts, phone) =>
                Assert.Equal(new[] { true, false, false }, new Frame[] { window, contacts.Frame, phone }.Select(f => (bool)Action(f, "Refresh").Active)))));
        }

        /// <summary>028: Delete in the window of a phone opened from a person's Contacts stores nothing; the person's Save
        /// stores the deletion with the Title typed before.</summary>
        [Fact]
        public void BCDemoKeepsAPhoneDeletedInItsWindowForThePersonsSave() {
            var application = BCDemo();
            Run(application, window => Assert.Equal("Chief4,0", BCDemoPersonsPhone(application, window, (contacts, phone) => {
                ((SimpleAction)Action(phone, "Delete")).DoExecute();
                Assert.Equal(",1", BCDemoStoredPerson(application));
            })));
        }

        /// <summary>028: Delete in the Roles list takes the built-in role "Users" (a domain component) with its 3 type permissions
        /// and their 3 object and member permissions (its and their aggregated lists): no row of the data file names one of them.</summary>
        [Fact]
        public void BCDemoDeletesARoleWithItsTypePermissionsAndTheirs() {
            var application = BCDemo();
            var keys = new List<string>();
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.Security.Strategy.DC.IDCSecuritySystemRole), true));
                var list = (ListView)window.View;
                var role = list.CollectionSource.List.Cast<Fentania.Security.Strategy.DC.IDCSecuritySystemRole>().Single(r => r.Name == "Users");
                keys.AddRange(new object[] { role }.Concat(role.TypePermissions.SelectMany(p => new object[] { p }.Concat(p.ObjectPermissions).Concat(p.MemberPermissions)))
                    .Select(o => list.ObjectSpace.GetKeyValue(o).ToString()));
                list.SetSelectedObjects(new[] { role });
                ((SimpleAction)Action(window, "Delete")).DoExecute();
            });
            Assert.Equal(7, keys.Count);
            Assert.DoesNotContain(keys, File.ReadAllText(Path.Combine(folder, "Data.xml")).Contains);
        }

        /// <summary>028: a document made with New Document and saved is deleted with Delete in the documents list (its tasks'
        /// computed lists are not read): no row of the data file names it.</summary>
        [Fact]
        public void BCDemoDeletesASavedDocument() {
            var application = BCDemo();
            string key = null;
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), true));
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "NewDocument" && a.Active)).DoExecute();
                ((SimpleAction)Action(application.ShowViewStrategy.Windows.Last(), "SaveAndClose")).DoExecute();
                var list = application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), true);
                window.SetView(list);
                var document = list.CollectionSource.List.Cast<Fentania.BCDemo.BusinessObjects.DocflowDocument>().Single();
                key = list.ObjectSpace.GetKeyValue(document).ToString();
                list.SetSelectedObjects(new[] { document });
                ((SimpleAction)Action(window, "Delete")).DoExecute();
                Assert.Empty(messages);
            });
            Assert.DoesNotContain(key, File.ReadAllText(Path.Combine(folder, "Data.xml")));
        }

        /// <summary>028: a document focused in the documents list, opened and made Published in its window, then saved and
        /// closed: the list's actions take it as stored, Delete disabled and Status's Published item disabled.</summary>
        [Fact]
        public void BCDemoListActionsTakeADocumentPublishedInItsWindow() {
            var application = BCDemo();
            Run(application, window => {
                var list = application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), true);
                window.SetView(list);
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "NewDocument" && a.Active)).DoExecute();
                ((SimpleAction)Action(application.ShowViewStrategy.Windows.Last(), "SaveAndClose")).DoExecute();
                list.Editor.FocusedObject = list.CollectionSource.List.Cast<object>().Single();
                ((SimpleAction)Action(window, "ListViewShowObject")).DoExecute();
                var detail = application.ShowViewStrategy.Windows.Last();
                var status = (SingleChoiceAction)Action(detail, "ChangeStatusAction");
                ((RecordingMessaging)WinApplication.Messaging).Answer = DialogResult.Yes;
                status.DoExecute(status.Items.Single(i => i.Caption == "Published"));
                ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                Assert.False((bool)Action(window, "Delete").Enabled);
                Assert.False((bool)((SingleChoiceAction)Action(window, "ChangeStatusAction")).Items.Single(i => i.Caption == "Published").Enabled);
            });
        }

        /// <summary>028: a goods group made with New in the Goods list's Categories panel (a list in an object space of its
        /// own, no master's nested list) and saved with its window's Save and Close is stored, and the panel lists it.</summary>
        [Fact]
        public void BCDemoStoresAGoodsGroupMadeWithTheCategoriesPanelsNew() {
            var application = BCDemo();
            Run(application, window => {
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                arms.Execute(arms.TreeList.Nodes.Single().Nodes.Single(n => n.Text == "Goods"));
                var panel = ((DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder)WinShowViewStrategy.GetForm(window)).DockManager.Panels
                    .Single(p => p.ID == Fentania.BC.Win.CategoriesDockPanelViewController.DockPanelGuid);
                var template = panel.ControlContainer.Controls.OfType<Fentania.DockPanels.Win.Templates.DockPanelTemplateControl>().Single();
                var newAction = (SingleChoiceAction)template.GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == "New").Action;
                newAction.DoExecute(newAction.Items.Single());
                var detail = application.ShowViewStrategy.Windows.Last();
                ((Fentania.BCDemo.BusinessObjects.CD.GoodsGroup)detail.View.CurrentObject).Name = "Panel9";
                ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                Assert.Equal(new[] { "Panel9" }, application.CreateObjectSpace().GetObjects<Fentania.BCDemo.BusinessObjects.CD.GoodsGroup>().Select(g => g.Name));
                Assert.Equal(new[] { "Panel9" }, ((ListView)template.View).CollectionSource.List.Cast<Fentania.BCDemo.BusinessObjects.CD.GoodsGroup>().Select(g => g.Name));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: the categories whose panels offer no New (069's default) are made in the program's arm: New in its
        /// Country, Contractor Group, Measure Unit Group and (Docflow) DC Workflow Process Group lists stores each one saved.</summary>
        [Fact]
        public void BCDemoArmMakesCountriesContractorGroupsMeasureUnitGroupsAndWorkflowProcessGroups() {
            var application = BCDemo();
            Run(application, window => {
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                var nodes = arms.TreeList.Nodes.Single().Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                foreach (var item in new[] { "Country", "Contractor Group", "Measure Unit Group", "DC Workflow Process Group" }) {
                    arms.Execute(nodes.Concat(nodes.SelectMany(n => n.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>())).Single(n => n.Text == item));
                    SaveNew(application, window, view => ((Fentania.BC.DC.ClassifierItem)view.CurrentObject).Name = item + "17");
                }
                var objectSpace = application.CreateObjectSpace();
                Assert.Equal(new[] { "Country17", "Contractor Group17", "Measure Unit Group17", "DC Workflow Process Group17" },
                    new[] { objectSpace.GetObjects<Fentania.BC.CD.Country>().Cast<Fentania.BC.DC.ClassifierItem>(), objectSpace.GetObjects<Fentania.BCDemo.BusinessObjects.CD.ContractorGroup>(),
                        objectSpace.GetObjects<Fentania.BCDemo.BusinessObjects.CD.MeasureUnitGroup>(), objectSpace.GetObjects<Fentania.Workflow.DC.DCWorkflowProcessGroup>() }
                    .Select(objects => objects.Single().Name));
                Assert.Empty(messages);
            });
        }

        /// <summary>028: in the settings editor a setting that refers to an object (the national currency) offers the
        /// currencies in a drop-down, named by their default property (the code); the one chosen is stored.</summary>
        [Fact]
        public void BCDemoSettingsEditorOffersTheCurrenciesForTheNationalCurrencyAndStoresTheChoice() {
            var application = BCDemo();
            Run(application, window => {
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "OpenAdministratorSettings")).DoExecute();
                var editor = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<Fentania.BC.Settings.Win.WinSettingsPropertyEditor>().Single();
                editor._groupTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)editor._groupTreeList.Nodes[0].Nodes[0];
                var cells = editor._vGridControl.Controls.OfType<DataGridView>().Single();
                var picker = (DataGridViewComboBoxCell)cells.Rows[1].Cells[1];
                Assert.Equal(new[] { "", "BRB", "RUR", "USD" }, picker.Items.Cast<string>().OrderBy(c => c));
                cells.CurrentCell = picker;
                cells.BeginEdit(false);
                ((ComboBox)cells.EditingControl).SelectedItem = "RUR";
                cells.EndEdit();
                Assert.Equal("RUR", picker.Value);
                Assert.Equal("RUR", ((Fentania.BC.CD.FentaniaCommonDataSettingsExtender)SettingsAccessor.Instance.GetRootSettings()).FentaniaCommonData.NationalCurrency.Value.Code);
                Assert.Empty(messages);
            });
        }

        /// <summary>028 with the docflow its modules' model describes: New Document makes a document of the default schema
        /// and saving it starts its task for the model's participant, listed with the tasks; Execute Task shows the task's
        /// form and OK succeeds it, which ends the document's schema. Add Note notes the document, Add Note on that note
        /// answers it in the note's tree; Choose Executor gives the tasks group to the participant chosen.</summary>
        [Fact]
        public void BCDemoMakesADocumentAnswersItsNoteAndSucceedsItsTask() {
            var application = BCDemo();
            Run(application, window => {
                Func<string, ActionBase> action = id => window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id && a.Active);
                Func<Window> last = () => application.ShowViewStrategy.Windows.Last();
                Action accept = () => last().GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.DoExecute();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), true));
                ((SimpleAction)action("NewDocument")).DoExecute();
                ((SimpleAction)last().Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "SaveAndClose" && a.Active)).DoExecute();

                var tasks = application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.ToDoList.DC.DCWorkflowTask), true);
                window.SetView(tasks);
                var read = tasks.CollectionSource.List.Cast<Fentania.BC.ToDoList.DC.DCWorkflowTask>().Single(t => t.Name == "Read");
                Assert.Equal("Clerk", read.Executor.ParticipantName);
                tasks.Editor.FocusedObject = read;
                WhenModal(() => ((SimpleAction)action("ExecuteWorkflowTask")).DoExecute(), () => {
                    Assert.Equal("Fentania.Docflow.DC.IDocflowTask_DetailView_AutoForm", last().View.Id);
                    accept();
                });
                var document = application.CreateObjectSpace().GetObjects<Fentania.BCDemo.BusinessObjects.DocflowDocument>().Single();
                Assert.Equal(Fentania.BC.ToDoList.WorkflowTaskStates.Succeeded, document.Tasks.Single().State);
                Assert.Equal("Done", document.CurrentStage);

                tasks.Editor.FocusedObject = tasks.CollectionSource.List.Cast<Fentania.BC.ToDoList.DC.DCWorkflowTask>().Single(t => t.Name == "Review");
                WhenModal(() => ((PopupWindowShowAction)action("ChooseExecutor")).ShowPopupWindow(), () => {
                    var participants = (ListView)last().View;
                    participants.Editor.FocusedObject = participants.CollectionSource.List.Cast<object>().Single();
                    accept();
                });
                Assert.Equal("Clerk", application.CreateObjectSpace().GetObjects<Fentania.BCDemo.BusinessObjects.DocflowDocument>().Single().TasksGroups.Single().Executor.ParticipantName);

                Action<Type, string> addNote = (type, title) => {
                    var list = application.CreateListView(application.CreateObjectSpace(), type, true);
                    window.SetView(list);
                    list.Editor.FocusedObject = list.CollectionSource.List.Cast<object>().Single();
                    WhenModal(() => ((PopupWindowShowAction)action("AddNote")).ShowPopupWindow(), () => {
                        ((Fentania.Docflow.DC.IDocflowNote)last().View.CurrentObject).Title = title;
                        accept();
                    });
                };
                addNote(typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), "Price");
                addNote(typeof(Fentania.Docflow.DC.IDocflowNote), "Re: Price");
                var note = application.CreateObjectSpace().GetObjects<Fentania.Docflow.DC.IDocflowNote>().Single(n => n.DocflowParentNote == null);
                Assert.Equal("Price", note.Title);
                Assert.Equal("Re: Price", note.DocflowNotes.Single().Title);
                Assert.Equal(2, application.CreateObjectSpace().GetObjects<Fentania.BCDemo.BusinessObjects.DocflowDocument>().Single().DocflowNotes.Count);
                Assert.Empty(messages);
            });
        }

        /// <summary>028: Log Off in the main window's File menu closes it and logs off; the logon window asks again, and
        /// logging on there opens a new main window.</summary>
        [Fact]
        public void BCDemoLogsOffAndOnAgain() {
            var application = BCDemo();
            Run(application, window => {
                LogOffAndOn(application, window, WindowsIdentity.GetCurrent().Name);
                Assert.IsType<ArmsMainForm>(WinShowViewStrategy.GetForm(application.MainWindow));
            });
            Assert.Empty(messages);
        }

        // File ▸ Log Off in the main window, then logs on as the user given, once the logon window shows.
        static void LogOffAndOn(XafApplication application, Window window, string userName) {
            // The logon window's own loop runs inside this handler: a timer answers it.
            var logon = new Timer { Interval = 100 };
            logon.Tick += delegate {
                var popup = application.ShowViewStrategy.Windows.LastOrDefault();
                if (application.IsLoggedOn || popup == null || !(WinShowViewStrategy.GetForm(popup) is LogonForm)) return;
                logon.Dispose();
                Editor((DetailView)popup.View, "UserName").Text = userName;
                ((Button)((LogonForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
            };
            logon.Start();
            var file = ((FormTemplate)WinShowViewStrategy.GetForm(window)).MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "File");
            file.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Log Off").PerformClick();
            Assert.False(application.IsLoggedOn);
            Assert.True(window.IsDisposed);
            var deadline = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait);
            while ((application.MainWindow == window || !WinShowViewStrategy.GetForm(application.MainWindow).Visible) && DateTime.Now < deadline) System.Windows.Forms.Application.DoEvents();
            Assert.True(application.IsLoggedOn);
        }

        /// <summary>028 starts with a user model that names the class of a type an earlier start made at run time (the
        /// settings editor's dynamic properties); the settings opened, Log Off keeps no view of such a type in it.</summary>
        [Fact]
        public void BCDemoStartsAgainAfterItsSettingsWereOpened() {
            var application = BCDemo(model: "<BOModel><Class Id=\"DynamicPropertiesObject_0\" /></BOModel>");
            Assert.True(Run(application, window => {
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "OpenAdministratorSettings")).DoExecute();
                var editor = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<Fentania.BC.Settings.Win.WinSettingsPropertyEditor>().Single();
                editor._groupTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)editor._groupTreeList.Nodes[0].Nodes[0];
                application.LogOff();
            }));
            Assert.DoesNotContain("TempDetailView", File.ReadAllText(Path.Combine(folder, "Model.User.xafml")));
        }

        /// <summary>028: a wrong password is refused and the logon window stays until cancelled.</summary>
        [Fact]
        public void BCDemoRefusesAWrongPassword() {
            var application = BCDemo();
            Run(application, window => { throw new InvalidOperationException("logged on"); }, WindowsIdentity.GetCurrent().Name, "wrong");
            Assert.Null(application.MainWindow);
            Assert.Equal("Login failed for '" + WindowsIdentity.GetCurrent().Name + "'. Make sure your user name and password are correct.", Assert.Single(messages));
        }

        /// <summary>028: in the Users role's window Deny on Refresh (Action Access Permissions) and Grant ▸ Read on Currency (Data
        /// Access Permissions), then Save, store both: at the next logon a user of that role reads the currencies and has no Refresh.</summary>
        [Fact]
        public void BCDemoStoresARolesGrantAndDenyForItsUsersNextLogon() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                var role = objectSpace.FindObject<Fentania.Security.Strategy.DC.IDCSecuritySystemRole>(new DevExpress.Data.Filtering.BinaryOperator("Name", "Users"));
                var user = objectSpace.CreateObject<Fentania.BCDemo.Security.IDCSecurityUser>();
                user.UserName = "clerk12";
                user.DCRoles.Add(role);
                window.SetView(application.CreateDetailView(objectSpace, role, true));
                Func<string, ListPropertyEditor> matrix = member => ((DetailView)window.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == member);
                var actions = matrix("ActionPermissionMatrix");
                actions.ListView.SetSelectedObjects(actions.ListView.CollectionSource.List.Cast<Fentania.Security.Strategy.DC.PermissionMatrix.DCActionPermissionMatrixItem>().Where(i => i.Action == "Refresh").ToList());
                actions.Frame.GetController<Fentania.Security.Strategy.DC.PermissionMatrix.DCActionPermissionMatrixGrantDenyController>().ActionDeny.DoExecute();
                var types = matrix("TypePermissionMatrix");
                types.ListView.SetSelectedObjects(types.ListView.CollectionSource.List.Cast<Fentania.Security.Strategy.DC.PermissionMatrix.DCTypePermissionMatrixItem>().Where(i => i.TargetType == typeof(Fentania.BC.CD.Currency)).ToList());
                var grant = types.Frame.GetController<Fentania.Security.Strategy.DC.PermissionMatrix.DCPermissionMatrixGrantDenyController>().GrantAction;
                grant.DoExecute(grant.Items.Single(i => i.Caption == "Read"));
                ((SimpleAction)Action(window, "Save")).DoExecute();
                LogOffAndOn(application, window, "clerk12");
                application.MainWindow.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.CD.Currency), true));
                Assert.Equal(3, ((ListView)application.MainWindow.View).CollectionSource.List.Count);
                Assert.False(Action(application.MainWindow, "Refresh").Active);
            });
            Assert.Empty(messages);
        }

        /// <summary>028: root's window ▸ DC Roles ▸ Administrator's window ▸ Grant ▸ Read on City ▸ Cancel; that window again ▸ the
        /// same Grant ▸ Save and Close ▸ the user's Save stores the grant.</summary>
        [Fact]
        public void BCDemoStoresARolesGrantMadeAfterACancelledGrantOfTheSameRow() {
            var application = BCDemo();
            Run(application, window => {
                var objectSpace = application.CreateObjectSpace();
                window.SetView(application.CreateDetailView(objectSpace, objectSpace.FindObject<Fentania.BCDemo.Security.IDCSecurityUser>(new DevExpress.Data.Filtering.BinaryOperator("UserName", WindowsIdentity.GetCurrent().Name)), true));
                var roles = ((DetailView)window.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "DCRoles");
                foreach (string close in new[] { "Cancel", "SaveAndClose" }) {
                    roles.ListView.Editor.FocusedObject = roles.ListView.CollectionSource.List.Cast<Fentania.Security.Strategy.DC.IDCSecuritySystemRole>().Single(r => r.Name == "Administrator");
                    roles.Frame.GetController<ListViewProcessCurrentObjectController>().ProcessCurrentObjectAction.DoExecute();
                    var role = application.ShowViewStrategy.Windows.Last();
                    var types = ((DetailView)role.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "TypePermissionMatrix");
                    types.ListView.SetSelectedObjects(types.ListView.CollectionSource.List.Cast<Fentania.Security.Strategy.DC.PermissionMatrix.DCTypePermissionMatrixItem>().Where(i => i.TargetType == typeof(Fentania.BC.CD.City)).ToList());
                    var grant = types.Frame.GetController<Fentania.Security.Strategy.DC.PermissionMatrix.DCPermissionMatrixGrantDenyController>().GrantAction;
                    grant.DoExecute(grant.Items.Single(i => i.Caption == "Read"));
                    ((SimpleAction)Action(role, close)).DoExecute();
                }
                ((SimpleAction)Action(window, "Save")).DoExecute();
                var stored = application.CreateObjectSpace().FindObject<Fentania.Security.Strategy.DC.IDCSecuritySystemRole>(new DevExpress.Data.Filtering.BinaryOperator("Name", "Administrator"));
                Assert.True(stored.TypePermissions.Single(p => p.TargetType == typeof(Fentania.BC.CD.City)).AllowRead);
            });
            Assert.Empty(messages);
        }

        /// <summary>028: a user of a role that only reads and navigates the currencies gets no New and no Delete in their list and
        /// no Delete in a currency's window, whose editors are read-only; the administrator has them all.</summary>
        [Fact]
        public void BCDemoLimitsCreateDeleteAndWriteToWhatTheRoleGrants() {
            var application = BCDemo();
            Run(application, window => {
                Action<bool> check = granted => {
                    var list = application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.CD.Currency), true);
                    application.MainWindow.SetView(list);
                    Assert.Equal(granted, Action(application.MainWindow, "New").Active);
                    Assert.Equal(granted, Action(application.MainWindow, "Delete").Active);
                    var usd = list.CollectionSource.List.Cast<Fentania.BC.CD.Currency>().Single(c => c.Code == "USD");
                    application.MainWindow.SetView(application.CreateDetailView(list.ObjectSpace, usd, true));
                    Assert.Equal(granted, Action(application.MainWindow, "Delete").Active);
                    Assert.Equal(granted, Editor((DetailView)application.MainWindow.View, "Code").Enabled);
                };
                var objectSpace = application.CreateObjectSpace();
                var role = objectSpace.FindObject<Fentania.Security.Strategy.DC.IDCSecuritySystemRole>(new DevExpress.Data.Filtering.BinaryOperator("Name", "Users"));
                var currencies = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject>();
                currencies.TargetType = typeof(Fentania.BC.CD.Currency);
                currencies.AllowRead = currencies.AllowNavigate = true;
                role.TypePermissions.Add(currencies);
                var user = objectSpace.CreateObject<Fentania.BCDemo.Security.IDCSecurityUser>();
                user.UserName = "clerk12";
                user.DCRoles.Add(role);
                objectSpace.CommitChanges();
                check(true);
                LogOffAndOn(application, window, "clerk12");
                check(false);
            });
            Assert.Empty(messages);
        }

        /// <summary>What a program run showed: the model editor's text and the messages.</summary>
        [Serializable]
        public class Outcome {
            public string EditorText;
            public readonly List<string> Messages = new List<string>();
        }

        /// <summary>
        /// Runs a program's Main in a domain of its own, with its folder and config as when it is
        /// started; each window it shows is answered on its message loop: the model editor's text
        /// is read and, given new text, replaced and confirmed with OK; the logon window logs on as
        /// the account running the tests; the main window is closed; any other window (a message
        /// box) is recorded by its text and closed.
        /// </summary>
        public class ProgramRun : MarshalByRefObject {
            public Outcome Run(string program, string[] args, string newText) {
                var outcome = new Outcome();
                bool loggingOn = false;
                EventHandler idle = delegate {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
                        var editor = form as ModelEditorForm;
                        var logon = form as LogonForm;
                        if (editor != null && outcome.EditorText == null) {
                            outcome.EditorText = editor.Editor.Text;
                            editor.Editor.Text = newText;
                            ((Button)editor.Controls["OK"]).PerformClick();
                        }
                        else if (logon != null && !loggingOn) {
                            loggingOn = true;
                            Editor((DetailView)logon.View, "UserName").Text = WindowsIdentity.GetCurrent().Name;
                            ((Button)logon.ButtonsContainer.Controls["DialogOK"]).PerformClick();
                        }
                        else if (form is MainForm) form.Close();
                        else if (editor == null && !(form is FormTemplate)) {
                            var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            outcome.Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                            form.Close();
                        }
                    }
                };
                Application.Idle += idle;
                AppDomain.CurrentDomain.ExecuteAssembly(program, args);
                Application.Idle -= idle;
                return outcome;
            }
        }

        static Outcome RunProgram(string programFolder, string program, string newText, params string[] args) {
            var domain = AppDomain.CreateDomain(program, null, new AppDomainSetup {
                ApplicationBase = programFolder, ConfigurationFile = Path.Combine(programFolder, program + ".exe.config")
            });
            try {
                var run = (ProgramRun)domain.CreateInstanceFromAndUnwrap(typeof(ProgramRun).Assembly.Location, typeof(ProgramRun).FullName);
                return run.Run(Path.Combine(programFolder, program + ".exe"), args, newText);
            }
            finally {
                AppDomain.Unload(domain);
            }
        }

        static string ProgramFolder(string program) {
            return Path.Combine(Programs.Root, "out", program);
        }

        /// <summary>071 on a project file: the editor shows the project's layer (its title and the
        /// business-model node the project adds); OK writes the edited layer back to the file.</summary>
        [Fact]
        public void ProjectXafmlEditorEditsTheLayerOfTheProjectFileItIsGiven() {
            var file = Path.Combine(folder, "MainProject.xafml");
            File.WriteAllText(file, "<Application Title=\"My project\" />");
            var run = RunProgram(ProgramFolder("Fentania.ProjectXafmlEditor"), "Fentania.ProjectXafmlEditor", "<Application Title=\"Edited project\" />", file);
            Assert.Empty(run.Messages);
            Assert.Contains("Title=\"My project\"", run.EditorText);
            Assert.Contains("<ProjectLayers />", run.EditorText);
            Assert.Contains("Title=\"Edited project\"", File.ReadAllText(file));
        }

        /// <summary>071 on a file that is not there: the usage is shown and no editor opens.</summary>
        [Fact]
        public void ProjectXafmlEditorShowsItsUsageForAMissingFile() {
            var file = Path.Combine(folder, "Missing.xafml");
            var run = RunProgram(ProgramFolder("Fentania.ProjectXafmlEditor"), "Fentania.ProjectXafmlEditor", null, file);
            Assert.Null(run.EditorText);
            Assert.StartsWith("File '" + file + "' is not exist.", Assert.Single(run.Messages));
            Assert.Contains("<Project.xafml file path>", run.Messages[0]);
            Assert.False(File.Exists(file));
        }

        /// <summary>028's Main starts the workflow server when the user has logged on, at the
        /// WorkflowServerUri setting's address on this machine's loopback. Mono has no Windows
        /// Workflow, so there hosting the active definition fails and the program shows why.</summary>
        [Fact]
        public void BCDemoStartsTheWorkflowServerAtLogonAtTheSettingsAddress() {
            var program = Environment.GetEnvironmentVariable("FENTANIA_PROGRAM_FOLDER");
            if (program == null) {
                RunAgainInTheProgramsFolder(nameof(BCDemoStartsTheWorkflowServerAtLogonAtTheSettingsAddress), "Fentania.BCDemo.Win.App");
                return;
            }
            string id = null;
            var application = BCDemo(Path.Combine(program, "Fentania.BCDemo.Win.Data.xml"));
            Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var definition = objectSpace.CreateObject<Fentania.Workflow.DC.DCProcessDefinition>();
                    definition.Name = "Alpha";
                    definition.IsActive = true;
                    objectSpace.CommitChanges();
                    id = definition.GetUniqueId();
                }
            });

            var run = RunProgram(program, "Fentania.BCDemo.Win.App", null);
            if (Type.GetType("System.Activities.Activity, System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null) {
                Assert.Empty(run.Messages);
                return;
            }
            var message = Assert.Single(run.Messages);
            // Mono reads a settings class in another domain as its defaults: there the address is http://localhost:46232/.
            Assert.Matches("The workflow 'Alpha' cannot be hosted at http://(127\\.0\\.0\\.1|localhost):46232/" + id + ":", message);
            Assert.Contains("System.Activities", message);
        }

        /// <summary>
        /// The workflow server's domain takes the folder and config of the process's first domain
        /// (in a program, its own). So the test runs again in a runner process started from a copy
        /// of the program's folder, the runner's config being the program's.
        /// </summary>
        void RunAgainInTheProgramsFolder(string test, string program) {
            var copy = Path.Combine(folder, "program");
            Directory.CreateDirectory(copy);
            var runner = Path.GetFullPath(Environment.GetCommandLineArgs()[0]);
            foreach (var file in Directory.GetFiles(ProgramFolder(program)).Concat(Directory.GetFiles(Path.GetDirectoryName(runner)))
                .Where(f => new[] { ".dll", ".exe" }.Contains(Path.GetExtension(f)) && !File.Exists(Path.Combine(copy, Path.GetFileName(f)))))
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            File.Copy(Path.Combine(ProgramFolder(program), program + ".exe.config"), Path.Combine(copy, program + ".exe.config"));
            File.Copy(Path.Combine(ProgramFolder(program), program + ".exe.config"), Path.Combine(copy, Path.GetFileName(runner) + ".config"));
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" -method Fentania.Tests.WinProgramsTests.{2}",
                Path.Combine(copy, Path.GetFileName(runner)), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentania.Tests.dll"), test)) {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.EnvironmentVariables["FENTANIA_PROGRAM_FOLDER"] = copy;
            using (var process = Process.Start(start)) {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0 && output.Contains("Total: 1, Errors: 0, Failed: 0"), output + error.Result);
            }
        }

        /// <summary>028: Execute Task follows its criteria (a task in process, not the system's): it is enabled on the new
        /// document's task Read, and disabled on it once that task succeeded.</summary>
        [Fact]
        public void BCDemoOffersExecuteTaskOnATaskInProcessOnly() {
            var application = BCDemo();
            Run(application, window => {
                Func<string, ActionBase> action = id => window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id && a.Active);
                Func<Window> last = () => application.ShowViewStrategy.Windows.Last();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), true));
                ((SimpleAction)action("NewDocument")).DoExecute();
                ((SimpleAction)last().Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "SaveAndClose" && a.Active)).DoExecute();
                var tasks = application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BC.ToDoList.DC.DCWorkflowTask), true);
                window.SetView(tasks);
                tasks.Editor.FocusedObject = tasks.CollectionSource.List.Cast<Fentania.BC.ToDoList.DC.DCWorkflowTask>().Single(t => t.Name == "Read");
                var execute = (SimpleAction)action("ExecuteWorkflowTask");
                Assert.True(execute.Enabled);
                WhenModal(() => execute.DoExecute(), () => last().GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.DoExecute());
                Assert.False(execute.Enabled);
            });
        }

        /// <summary>028: Create Tasks ▸ CreateTask on the task Read opens 019's wizard; AddToTask chosen, Next, a name typed and
        /// OK store the new task under Read with that name.</summary>
        [Fact]
        public void BCDemoCreateTaskAddsTheTaskTypedUnderTheFocusedTask() {
            var application = BCDemo();
            Run(application, window => {
                Func<Window> last = () => application.ShowViewStrategy.Windows.Last();
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.BCDemo.BusinessObjects.DocflowDocument), true));
                ((SimpleAction)Action(window, "NewDocument")).DoExecute();
                var document = last();
                ((SimpleAction)Action(document, "Save")).DoExecute();
                var todo = ((DetailView)document.View).GetItems<ListPropertyEditor>().Single(e => e.Caption == "To Do List");
                todo.ListView.Editor.FocusedObject = todo.ListView.CollectionSource.List.Cast<Fentania.Docflow.DC.IDocflowTask>().Single();
                var create = (SingleChoiceAction)Action(todo.Frame, "CreateTasks");
                create.DoExecute(create.Items.Single(i => i.Caption == "CreateTask"));
                var wizard = last().GetController<Fentania.WizardDialogController>();
                var helper = (Fentania.Docflow.Controllers.TaskCreationHelper)wizard.CurrentObject;
                helper.TaskCreationType = Fentania.Docflow.Controllers.TaskCreationParameters.AddToTask;
                ((SimpleAction)wizard.Actions["WizardNext"]).DoExecute();
                helper.NewTaskName = "Sub17";
                wizard.AcceptAction.DoExecute();
                var sub = application.CreateObjectSpace().GetObjects<Fentania.BC.ToDoList.DC.DCWorkflowTask>().Single(t => t.Name == "Sub17");
                Assert.Equal("Read", ((Fentania.BC.ToDoList.DC.DCWorkflowTask)((Fentania.Docflow.DC.IDocflowTask)sub).ParentTask).Name);
                Assert.Empty(messages);
            });
        }

        /// <summary>058's Check Action demo: each click of CheckAction flips its caption and puts its line at the top of the
        /// Log shown in the nested detail view (a non-persistent object that tells its changes itself).</summary>
        [Fact]
        public void FeatureCenterCheckActionPutsEachLineAtTheTopOfTheLogShown() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var nested = ((DetailView)Navigate(window, "CheckAction")).GetItems<DetailPropertyEditor>().Single();
                var check = (SimpleAction)nested.Frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "CheckAction");
                check.DoExecute();
                check.DoExecute();
                Assert.Equal("Unchecked", check.Caption);
                Assert.Equal("The 'CheckAction' is unchecked.\r\nThe 'CheckAction' is checked.\r\n", Editor(nested.DetailView, "Log").Text);
                Assert.Empty(messages);
            });
        }

        /// <summary>058's view id demo: a new object's View is a lookup of the model's detail views (its [DataSourceCriteria]);
        /// the one chosen is stored.</summary>
        [Fact]
        public void FeatureCenterViewIdDemoOffersTheDetailViewsAndStoresTheIdChosen() {
            var application = FeatureCenter(true);
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.FeatureCenter.Editors.ViewIdPropertyEditorObject), true));
                var newAction = (SingleChoiceAction)Action(window, "New");
                newAction.DoExecute(newAction.Items.First());
                var detail = application.ShowViewStrategy.Windows.Last();
                var edit = (DevExpress.XtraEditors.LookUpEdit)Editor((DetailView)detail.View, "View");
                var offered = ((System.Collections.IEnumerable)edit.Properties.DataSource).Cast<Fentania.Editors.Win.ViewIdPropertyEditorHelper.ViewsDataSource>().Select(v => v.Id).ToList();
                Assert.Contains("DateTimeProperties_DetailView", offered);
                Assert.DoesNotContain("ViewIdPropertyEditorObject_ListView", offered);
                Editor((DetailView)detail.View, "Name").Text = "Chosen view";
                edit.EditValue = "DateTimeProperties_DetailView";
                ((SimpleAction)Action(detail, "Save")).DoExecute();
                Assert.Equal("DateTimeProperties_DetailView", application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Editors.ViewIdPropertyEditorObject>().Single(o => o.Name == "Chosen view").View);
            });
        }

        /// <summary>058's spin editors demo: a new object shows each number in 043's spin editor of its type. The demo's
        /// members set no limits, so their spin buttons are hidden and a spin takes no step; a limit set in the model
        /// (Byte's MaxValue) shows the buttons and holds the spin. The numbers typed and spun are stored.</summary>
        [Fact]
        public void FeatureCenterSpinEditorsDemoShowsEachNumberInItsSpinEditor() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var model = (DevExpress.ExpressApp.Model.IModelDetailView)application.Model.Views["FentaniaSpinEditorsObject_DetailView"];
                ((Fentania.Editors.Model.IModelMemberSpinEdit)model.Items["Byte"]).MaxValue = "10";
                Navigate(window, "FentaniaSpinEditorsObject_ListView");
                var newAction = (SingleChoiceAction)Action(window, "New");
                newAction.DoExecute(newAction.Items.First());
                var detail = application.ShowViewStrategy.Windows.Last();
                var view = (DetailView)detail.View;
                var editors = new Dictionary<string, Type> {
                    { "Byte", typeof(Fentania.Editors.Win.NumericPropertyEditors.FentaniaBytePropertyEditor) },
                    { "Decimal", typeof(Fentania.Editors.Win.NumericPropertyEditors.FentaniaDecimalPropertyEditor) },
                    { "Double", typeof(Fentania.Editors.Win.NumericPropertyEditors.FentaniaDoublePropertyEditor) },
                    { "Float", typeof(Fentania.Editors.Win.NumericPropertyEditors.FentaniaFloatPropertyEditor) },
                    { "Integer", typeof(Fentania.Editors.Win.NumericPropertyEditors.FentaniaIntegerPropertyEditor) },
                    { "Long", typeof(Fentania.Editors.Win.NumericPropertyEditors.FentaniaLongPropertyEditor) } };
                foreach (var pair in editors) Assert.IsType(pair.Value, view.GetItems<PropertyEditor>().Single(e => e.PropertyName == pair.Key));
                var spinByte = (DevExpress.XtraEditors.SpinEdit)Editor(view, "Byte");
                Assert.True(spinByte.Properties.Buttons.All(b => b.Visible));
                for (int i = 0; i < 12; i++) spinByte.DoSpin(true);
                var integer = (DevExpress.XtraEditors.SpinEdit)Editor(view, "Integer");
                Assert.True(integer.Properties.Buttons.All(b => !b.Visible));
                integer.DoSpin(true);
                Assert.Equal(0, ((Fentania.FeatureCenter.Editors.FentaniaSpinEditorsObject)view.CurrentObject).Integer);
                integer.Text = "42";
                Editor(view, "Long").Text = "-9000000000";
                ((SimpleAction)Action(detail, "Save")).DoExecute();
                var stored = application.CreateObjectSpace().GetObject((Fentania.FeatureCenter.Editors.FentaniaSpinEditorsObject)view.CurrentObject);
                Assert.Equal(new object[] { (byte)10, 42, -9000000000L }, new object[] { stored.Byte, stored.Integer, stored.Long });
                Assert.Empty(messages);
            });
        }

        /// <summary>058's banded list demo: its list shows its rows in 043's banded grid, each member under the band it names
        /// (a header two lines high: the band's caption over the column's). Leaving the list closes it with no error.</summary>
        [Fact]
        public void FeatureCenterBandedListShowsEachMemberInItsBand() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var listView = (ListView)Navigate(window, "AdvancedBandedListEditor");
                var grid = ((Fentania.Editors.Win.AdvancedBandedListEditor)listView.Editor).GridView;
                Assert.Equal(new[] { "Band_1", "Band_2", "Band_3" }, grid.Bands.Select(b => b.Caption).ToArray());
                Assert.Equal(new[] { "Name3", "Name4" }, grid.Bands.Single(b => b.Caption == "Band_2").Columns.Select(c => c.FieldName).ToArray());
                Assert.Equal(26, grid.RowCount);
                Assert.Equal("Band_2" + Environment.NewLine + "Name3", grid.Columns.ColumnByName("Name3").GridColumnCore.HeaderText);
                Assert.True(grid.GridControl.ColumnHeadersHeight >= 2 * grid.GridControl.Font.Height);
                Assert.Empty(messages);
            });
        }

        // A new object's window from the navigation item's list, as New does there.
        static Window NewDemoObject(XafApplication application, Window window, string item) {
            Navigate(window, item);
            ((SingleChoiceAction)Action(window, "New")).DoExecute(((SingleChoiceAction)Action(window, "New")).Items.First());
            return application.ShowViewStrategy.Windows.Last();
        }

        /// <summary>058's tabbed editor demo: a new object's form is its tabs Person and Contacts, each the object's form of
        /// its own members; what is typed on both is stored by Save.</summary>
        [Fact]
        public void FeatureCenterTabbedDemoShowsTheObjectOnItsTabs() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var detail = NewDemoObject(application, window, "TabbedDetailPropertyEditorObject_ListView");
                var tabs = ((DetailView)detail.View).GetItems<Fentania.Editors.Win.WinTabbedDetailPropertyEditor>().Single();
                Assert.Equal(new[] { "Person", "Contacts" }, tabs.Control.TabsPanel.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));
                Editor(tabs.DetailView, "FirstName").Text = "Tab18";
                tabs.Control.TabsPanel.SelectedNode = tabs.Control.TabsPanel.Nodes[1];
                Editor(tabs.DetailView, "Phone").Text = "618";
                ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                var stored = application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Editors.TabbedDetailPropertyEditorObject>().Single(o => o.FirstName == "Tab18");
                Assert.Equal("618", stored.Phone);
            });
        }

        /// <summary>058's vertical grid demo: a new object's form is a vertical grid of its members under their categories;
        /// a value typed in its row is stored by Save.</summary>
        [Fact]
        public void FeatureCenterVerticalGridDemoShowsTheObjectInAGrid() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var detail = NewDemoObject(application, window, "VerticalGridPropertyEditorObject_ListView");
                var editor = ((DetailView)detail.View).GetItems<Fentania.Editors.Win.VerticalGridPropertyEditor>().Single();
                var grid = (DevExpress.XtraVerticalGrid.VGridControl)editor.Control;
                var rows = grid.Rows.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>().SelectMany(r => new[] { r }.Concat(r.ChildRows.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>())).ToList();
                Assert.Contains(rows, r => r is DevExpress.XtraVerticalGrid.Rows.CategoryRow && r.Properties.Caption == "Main");
                Assert.DoesNotContain(rows, r => r.Properties.FieldName == "ThisObject");
                ((Fentania.FeatureCenter.Editors.VerticalGridPropertyEditorObject)detail.View.CurrentObject).Name = "Grid18";
                grid.SetCellValue(rows.Single(r => r.Properties.FieldName == "Count"), 0, 18);
                ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                Assert.Equal(18, application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Editors.VerticalGridPropertyEditorObject>().Single(o => o.Name == "Grid18").Count);
            });
        }

        /// <summary>058's detail view property editor demo: a new object's ThisObject is its form nested in its own; what is
        /// typed there is stored by Save.</summary>
        [Fact]
        public void FeatureCenterDetailViewDemoShowsTheObjectInANestedForm() {
            var application = FeatureCenter(true);
            Run(application, window => {
                var detail = NewDemoObject(application, window, "DetailViewPropertyEditor");
                var nested = ((DetailView)detail.View).GetItems<DetailPropertyEditor>().Single(e => e.PropertyName == "ThisObject");
                Assert.Same(detail.View.CurrentObject, nested.DetailView.CurrentObject);
                Editor(nested.DetailView, "City").Text = "Nested18";
                ((SimpleAction)Action(detail, "SaveAndClose")).DoExecute();
                Assert.Single(application.CreateObjectSpace().GetObjects<Fentania.FeatureCenter.Editors.DetailViewPropertyEditorObject>().Where(o => o.City == "Nested18"));
            });
        }

        /// <summary>028: New on a list of workflow definitions (020's DCWorkflowProcess, the workflow module's definition type)
        /// opens the new definition's window; Save saves it or shows why not.</summary>
        static Fentania.Workflow.DC.DCWorkflowProcess NewWorkflowDefinition(WinApplication application, Window window, out Action save) {
            var newAction = (SingleChoiceAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
            newAction.DoExecute(newAction.Items.Single(i => i.Caption == "DCWorkflowProcess"));
            var detail = application.ShowViewStrategy.Windows.Last();
            save = () => ((SimpleAction)detail.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "Save" && a.Active)).DoExecute();
            var process = (Fentania.Workflow.DC.DCWorkflowProcess)detail.View.CurrentObject;
            process.Name = "Order check";
#pragma warning disable 618
            process.Type = Fentania.Workflow.Enums.WorkflowType.Operation;
#pragma warning restore 618
            return process;
        }

        /// <summary>028's arm (Docflow) opens the workflow definitions. An operation's Main Object Type is required only
        /// while it is active (its rule's TargetCriteria): with Is Active off it saves without one, active it is refused.</summary>
        [Fact]
        public void BCDemoArmOpensTheWorkflowDefinitionsWhoseMainObjectTypeIsRequiredOnlyWhileActive() {
            var application = BCDemo();
            Run(application, window => {
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                arms.Execute(arms.TreeList.Nodes.Single().Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Last().Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Last());
                Assert.Equal("DCWorkflowProcess_ListView", window.View.Id);
                Action save;
                var process = NewWorkflowDefinition(application, window, out save);
                save();
                Assert.Empty(messages);
                process.IsActive = true;
                Assert.Equal("\"MainObjectType\" must not be empty.", Assert.Throws<DevExpress.Persistent.Validation.ValidationException>(save).Message);
                Assert.False(application.CreateObjectSpace().GetObjects<Fentania.Workflow.DC.DCWorkflowProcess>().Single().IsActive);
            });
        }

        /// <summary>028: a workflow definition's Main Object Type is a drop-down of the program's business types; the one
        /// chosen (Goods) lets the active definition save.</summary>
        [Fact]
        public void BCDemoWorkflowDefinitionTakesItsMainObjectTypeFromADropDownOfTheBusinessTypes() {
            var application = BCDemo();
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.Workflow.DC.DCWorkflowProcess), true));
                Action save;
                var process = NewWorkflowDefinition(application, window, out save);
                process.IsActive = true;
                var types = (ComboBox)Editor((DetailView)application.ShowViewStrategy.Windows.Last().View, "MainObjectType");
                var goods = types.Items.Cast<object>().Single(i => i.ToString() == typeof(Fentania.BCDemo.BusinessObjects.CD.Goods).FullName);
                Assert.DoesNotContain(types.Items.Cast<object>(), i => i.ToString().StartsWith("ClosedXML"));
                types.SelectedItem = goods;
                save();
                Assert.Empty(messages);
                Assert.Equal(typeof(Fentania.BCDemo.BusinessObjects.CD.Goods), application.CreateObjectSpace().GetObjects<Fentania.Workflow.DC.DCWorkflowProcess>().Single().MainObjectType);
            });
        }

        /// <summary>028: a workflow definition's window takes its Name and Is Active (which the DC definition redeclares
        /// writable over the workflow definition's read-only ones) through its editors, and Save stores them.</summary>
        [Fact]
        public void BCDemoWorkflowDefinitionWindowTakesItsNameAndIsActive() {
            var application = BCDemo();
            Run(application, window => {
                window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Fentania.Workflow.DC.DCWorkflowProcess), true));
                SaveNew(application, window, view => {
                    Editor(view, "Name").Text = "Goods op v8";
                    ((CheckBox)Editor(view, "IsActive")).Checked = true;
                });
                Assert.Empty(messages);
                var stored = application.CreateObjectSpace().GetObjects<Fentania.Workflow.DC.DCWorkflowProcess>().Single();
                Assert.Equal("Goods op v8,True", stored.Name + "," + stored.IsActive);
            });
        }
    }
}
