/*
 * Drives the whole WinForms application end to end from xUnit. Each fact builds the application
 * with a fresh temporary folder that holds the user model files and the data file, then runs the
 * real message loop. Run hooks Application.Idle to answer the logon and workplace dialogs, then
 * hands the main window to a delegate. That delegate navigates, clicks tool bar items and types
 * into editor controls through Navigate, Click, Open and Editor. Message boxes go into a list
 * instead of onto the screen, so most facts end by asserting that list is empty. Shared statics
 * are reset around every fact, and Dispose deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fentania.CustomAppearances;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Security.Strategy.PermissionMatrix;
using Fentania.Templates;
using Fentania.Win;
using Fentania.Win.Templates;
using Xunit;
using ListView = DevExpress.ExpressApp.ListView;

namespace Fentania.Tests {
    /// <summary>
    /// 061's program: its application set up as Main does, started, logged on and driven through
    /// the windows the WinForms shell shows. A user model file in the program's model folder adds a navigation
    /// item for appearance rules (none of the configured modules puts a stored class in the navigation).
    /// </summary>
    public class FentaniaWinTests : IDisposable {
        /// <summary>
        /// A unique folder per instance, named with a GUID in N format (32 hex digits). xUnit makes
        /// a new class instance for each fact, so no two facts share model files or Data.xml.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-win-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The text of every message box raised while a fact runs. Facts assert it is empty, or
        /// take the single expected error from it with Assert.Single.
        /// </summary>
        readonly List<string> messages = new List<string>();

        /// <summary>
        /// Runs once per fact, in this order: it resets the statics, creates the folder that SetUp
        /// writes into, and routes message boxes into this instance's list.
        /// WinApplication.Messaging is static, so it is replaced on every construction and points
        /// at the current fact's list.
        /// </summary>
        public FentaniaWinTests() {
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
            WinApplication.Messaging = new RecordingMessaging(messages);
        }
        /// <summary>
        /// Resets the statics again, then deletes the folder recursively: the data file and every
        /// Model.User file go with it.
        /// </summary>
        public void Dispose() {
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        // Message boxes are recorded instead of shown.
        class RecordingMessaging : Messaging {
            /// <summary>
            /// The same list object the fixture asserts on. The constructor stores the reference,
            /// so additions here are seen by the test.
            /// </summary>
            readonly List<string> messages;
            public RecordingMessaging(List<string> messages) { this.messages = messages; }
            /// <summary>
            /// Caption, buttons and icon are dropped; only the message text is kept, and every call
            /// returns OK.
            /// </summary>
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// Reads the module list from the built application's config file, one folder up from the
        /// test output and then into the Fentania.Win folder. It takes the first add element
        /// anywhere in the file whose key is Modules and splits its value on semicolons. If there
        /// is no such element, First throws and every fact fails in SetUp.
        /// </summary>
        static string[] ConfiguredModules() {
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            return config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';');
        }

        /// <summary>As Program.Main sets it up, with the given user model; the store is updated as the user agrees to on the first start.</summary>
        NorthwindWindowsFormsApplication SetUp(string views = "") {
            // The user's differences, with no workplace and in each workplace (a role's) that 061 offers.
            foreach (var workplace in new[] { "", ".Administrator", ".Users" }) File.WriteAllText(Path.Combine(folder, "Model.User" + workplace + ".xafml"),
                "<Application><NavigationItems><Items><NavigationItem Id=\"Default\"><Items>" +
                "<NavigationItem Id=\"Rules\" View=\"CustomAppearanceRule_ListView\" Caption=\"Appearance rules\" />" +
                "<NavigationItem Id=\"Sets\" View=\"XPObjectSetItem_ListView\" Caption=\"Object sets\" />" +
                "</Items></NavigationItem></Items></NavigationItems><Views>" + views + "</Views></Application>");
            // This list is used twice: here its entries are expanded into module types, and below
            // it is passed to Setup.
            var modules = ConfiguredModules();
            // Modules are added between BeginInit and EndInit, so they are all in the collection
            // before initialization ends.
            var application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            // One entry can name one or more module types. GetModuleTypes resolves each one with
            // an empty base path, and each type is created by reflection and cast to ModuleBase.
            // An entry naming a type that is not a module throws InvalidCastException here.
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // A static flag, set before Setup runs.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            // Points the user model differences at the temporary folder, so the Model.User files
            // written above are the ones loaded, including the navigation items for rules and
            // object sets.
            application.UserModelDifferenceFilePath = folder;
            // Answers any database version mismatch by running the updater and marking the event
            // handled, so no prompt stops the loop. The updater is what makes the user and the
            // roles that the logon relies on.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // The data file lives in the fact's own folder, so every fact starts from a store that
            // only the updater and the fact itself have filled.
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        /// <summary>
        /// Creates count rules in one object space and commits once. Priority runs from 0 to
        /// count-1, so count 3 gives priorities 0, 1 and 2, which later facts use to find rows.
        /// With count 0 nothing new is committed.
        /// </summary>
        static void AddRules(XafApplication application, int count) {
            using (var objectSpace = application.CreateObjectSpace()) {
                for (int i = 0; i < count; i++) objectSpace.CreateObject<CustomAppearanceRule>().Priority = i;
                objectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Runs Start: once the logon window is idle, the user name is entered and Log On clicked (by
        /// default the store's first user, the account running the tests, whom the update makes);
        /// the workplace selector shown next (the store has several roles) is answered with OK;
        /// once the main window is idle, drive runs on its message loop; then the windows close.
        /// A refused logon is cancelled, so Start returns with no main window (refused tells which is expected).
        /// </summary>
        static void Run(WinApplication application, Action<Window> drive, string userName = null, bool refused = false) {
            // Set inside the idle handler and rethrown after Start returns. ExceptionDispatchInfo
            // keeps the original stack trace of the exception thrown on the message loop.
            Exception failure = null;
            // True once drive has been called. It is compared with refused at the end, so a logon
            // that succeeds when it should fail, or fails when it should succeed, fails the fact.
            bool driven = false;
            // Declared before it is assigned so the delegate can remove itself from Idle.
            EventHandler idle = null;
            idle = delegate {
                // Removed first because Idle fires each time the queue empties. The handler
                // re-subscribes only where it expects another window, such as the workplace
                // selector after a logon.
                System.Windows.Forms.Application.Idle -= idle;
                try {
                    // While there is no main window, the last shown window is a logon or workplace
                    // dialog.
                    if (application.MainWindow == null) {
                        var logon = application.ShowViewStrategy.Windows.Last();
                        // Both dialogs show a DetailViewForm, whose button container holds the
                        // DialogOK and DialogCancel buttons by name.
                        var buttons = ((DetailViewForm)WinShowViewStrategy.GetForm(logon)).ButtonsContainer.Controls;
                        // A PopupForm at this point is the workplace selector that follows a
                        // successful logon. OK accepts the selection it offers, and the handler
                        // waits for the next idle, when the main window exists.
                        if (WinShowViewStrategy.GetForm(logon) is PopupForm) {
                            ((Button)buttons["DialogOK"]).PerformClick();
                            System.Windows.Forms.Application.Idle += idle;
                            return;
                        }
                        // Types the name into the logon view's UserName editor control. With no
                        // name given, the Windows account running the tests is used. No password
                        // is typed.
                        Editor<StringPropertyEditor>((DetailView)logon.View, "UserName").Control.Text = userName ?? WindowsIdentity.GetCurrent().Name;
                        ((Button)buttons["DialogOK"]).PerformClick();
                        // PerformClick runs the logon synchronously. If no user is current
                        // afterwards, the logon was refused and its message is recorded; Cancel
                        // then closes the dialog, so Start returns with no main window. Otherwise
                        // the handler waits for the next window.
                        if (SecuritySystem.CurrentUser == null) ((Button)buttons["DialogCancel"]).PerformClick();
                        else System.Windows.Forms.Application.Idle += idle;
                        return;
                    }
                    // Set before drive is called, so a drive that throws still counts as having
                    // run.
                    driven = true;
                    drive(application.MainWindow);
                }
                catch (Exception e) {
                    failure = e;
                }
                // Reached after drive returns or throws. Exit ends the loop and lets Start return;
                // the logon branches return earlier and never reach it.
                application.Exit();
            };
            // Subscribed before Start, whose loop raises the first Idle once the logon window is
            // up and waiting.
            System.Windows.Forms.Application.Idle += idle;
            application.Start();
            // Rethrown on the test thread, so xUnit reports the real failure from drive or from
            // the dialog handling.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            // A refused logon must never reach drive, and an accepted one must reach it.
            Assert.Equal(!refused, driven);
        }

        /// <summary>
        /// Casts the window's form to FormTemplate to reach its action containers and view site.
        /// This works only for windows whose form implements FormTemplate, as the main window's
        /// form does.
        /// </summary>
        static FormTemplate Form(Window window) {
            return (FormTemplate)WinShowViewStrategy.GetForm(window);
        }

        // Selects the navigation tree's node of the given item, as a click does.
        static ListView Navigate(Window window, string itemId) {
            // The main form must have exactly one navigation container; Single throws otherwise.
            var navigation = Form(window).GetContainers().OfType<NavigationActionContainer>().Single();
            // Searches only the second level of the tree, the items under each group, by node
            // Name, which is the navigation item's Id. Setting SelectedNode shows that item's view
            // in window.View, replacing the previous one.
            navigation.SelectedNode = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Name == itemId);
            // The cast assumes the item shows a list view; a detail view item would throw here.
            return (ListView)window.View;
        }

        // Clicks the tool bar button of an action, or the item of a drop-down action's menu.
        static void Click(Window window, string actionId, string itemCaption = null) {
            // Takes the first item, across all bar containers, whose action has this Id. If
            // several bars carry the action, whichever comes first is used.
            var item = Form(window).GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == actionId);
            // With no caption, the item's own control is clicked. With a caption, the control must
            // be a drop-down container, and the one link whose item caption matches is clicked;
            // Single throws on zero or several matches.
            if (itemCaption == null) item.Control.PerformClick();
            else ((BarCustomContainerItem)item.Control).ItemLinks.Single(l => l.Item.Caption == itemCaption).Item.PerformClick();
        }

        /// <summary>
        /// Finds the one property editor bound to the property on the detail view and casts it. It
        /// throws if none or several match, or if the editor is of another type.
        /// </summary>
        static T Editor<T>(DetailView view, string propertyName) where T : PropertyEditor {
            return (T)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == propertyName);
        }

        /// <summary>
        /// Navigates to the rules list and checks that the grid shows both rows. It opens row 1 in
        /// its own detail window, edits Priority and the appearance context through their controls,
        /// saves, and reads the stored rule back from a new object space.
        /// </summary>
        [Fact]
        public void AfterLogonNavigationShowsTheListInAGridAndItsObjectInADetailViewWhoseEditorsSave() {
            var application = SetUp();
            AddRules(application, 2);
            Run(application, window => {
                Assert.Equal(WindowsIdentity.GetCurrent().Name, SecuritySystem.CurrentUserName);
                var listView = Navigate(window, "Rules");
                Assert.Equal("CustomAppearanceRule_ListView", listView.Id);
                var grid = ((GridListEditor)listView.Editor).GridView;
                Assert.Equal(2, grid.RowCount);
                Assert.Same(listView.Control, grid.GridControl);
                Assert.Contains("Priority", grid.Columns.Select(c => c.FieldName));

                // Row 1 of the two rules created above.
                var rule = (CustomAppearanceRule)grid.GetRow(1);
                listView.Editor.FocusedObject = rule;
                Click(window, "ListViewShowObject");
                var detailWindow = application.ShowViewStrategy.Windows.Last();
                var detailView = (DetailView)detailWindow.View;
                Assert.IsType<DetailViewForm>(WinShowViewStrategy.GetForm(detailWindow));
                var priority = Editor<StringPropertyEditor>(detailView, "Priority").Control;
                Assert.Equal(rule.Priority.ToString(), priority.Text);
                // The Priority text box sits inside the first child control of the detail view's
                // layout.
                Assert.True(((Control)detailView.Control).Controls[0].Controls.Contains(priority));
                // Text that does not parse is not written to the object: Priority keeps its old
                // value instead of becoming zero.
                priority.Text = "not a number";
                Assert.Equal(rule.Priority, ((CustomAppearanceRule)detailView.CurrentObject).Priority);
                priority.Text = "7";
                ((ComboBox)Editor<EnumPropertyEditor>(detailView, "AppearanceContext").Control).SelectedIndex = 2;
                // Save commits the detail view's object space. The new object space below reads
                // from the store, so it sees only committed values.
                Click(detailWindow, "Save");
                using (var objectSpace = application.CreateObjectSpace()) {
                    var saved = objectSpace.GetObjectByKey<CustomAppearanceRule>(rule.ID);
                    Assert.Equal(7, saved.Priority);
                    // The combo index 2 set above must map to the DetailView member of the enum.
                    Assert.Equal(DevExpress.ExpressApp.ConditionalAppearance.AppearanceContext.DetailView, saved.AppearanceContext);
                }
                Assert.Empty(messages);
            });
        }

        /// <summary>061 hosts 096 with its Win module and 097, and not the docflow (no document component of its own):
        /// 096's Produto and Categoria lists are in the navigation, and 097's Undo restores the record its updater left
        /// deleted.</summary>
        [Fact]
        public void TheListedTesteSegurancaListsAndWizardTicketUndoRun() {
            var application = SetUp();
            // The docflow module must not be among the modules loaded from the config file.
            Assert.DoesNotContain(application.Modules, m => m is Fentania.Docflow.FentaniaDocflowModule);
            Run(application, window => {
                Assert.Equal(typeof(TesteSegurancaFentania.Module.BusinessObjects.IProduto), Navigate(window, "Produto").ObjectTypeInfo.Type);
                Assert.Equal(typeof(TesteSegurancaFentania.Module.BusinessObjects.ICategoria), Navigate(window, "Categoria").ObjectTypeInfo.Type);
                var list = Navigate(window, "TestClass1_ListView");
                // The one deleted TestClass1 in the list is the record the module's updater left
                // deleted; Single throws if there are several.
                list.Editor.FocusedObject = list.CollectionSource.List.Cast<Wizard_Ticket.Module.BusinessObjects.TestClass1>().Single(r => r.IsDeleted);
                Click(window, "ListViewShowObject");
                var detailWindow = application.ShowViewStrategy.Windows.Last();
                ((DevExpress.ExpressApp.Actions.SimpleAction)detailWindow.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "saDeletedUndo" && a.Active)).DoExecute();
                // A new object space reads the stored state, showing that the undo was committed
                // and not only changed in the detail view. Single also checks that exactly one
                // TestClass1 exists.
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.False(objectSpace.GetObjects<Wizard_Ticket.Module.BusinessObjects.TestClass1>().Single().IsDeleted);
                Assert.Empty(messages);
            });
        }

        /// <summary>Delete of a Categoria in 096's list: its Sub Categorias and Produtos (not aggregated) lose their
        /// reference to it, and the data file keeps its key nowhere.</summary>
        [Fact]
        public void DeletingACategoriaClearsTheReferencesOfItsSubCategoriasAndProdutos() {
            var application = SetUp();
            string key;
            using (var objectSpace = application.CreateObjectSpace()) {
                // A parent Categoria, a child Categoria that points to it through CategoriaPai,
                // and a Produto in it, all committed before the program starts.
                var categoria = objectSpace.CreateObject<TesteSegurancaFentania.Module.BusinessObjects.ICategoria>();
                categoria.Descricao = "Frutas12";
                objectSpace.CreateObject<TesteSegurancaFentania.Module.BusinessObjects.ICategoria>().CategoriaPai = categoria;
                objectSpace.CreateObject<TesteSegurancaFentania.Module.BusinessObjects.IProduto>().Categoria = categoria;
                objectSpace.CommitChanges();
                // The key is kept as text, so the data file can be searched for it once the
                // program has ended.
                key = objectSpace.GetKeyValue(categoria).ToString();
            }
            Run(application, window => {
                var list = Navigate(window, "Categoria");
                list.Editor.FocusedObject = list.CollectionSource.List.Cast<TesteSegurancaFentania.Module.BusinessObjects.ICategoria>().Single(c => c.Descricao == "Frutas12");
                Click(window, "Delete");
                // Only the child Categoria is still listed after the delete.
                Assert.Single(list.CollectionSource.List);
            });
            // Read after Run returns, when the application has exited and the file holds the final
            // store. The key text must appear nowhere, neither as the object nor as a reference
            // from the child or the Produto.
            Assert.DoesNotContain(key, File.ReadAllText(Path.Combine(folder, "Data.xml")));
        }

        /// <summary>A new Categoria deleted before its first Save: the Produto made in its Produtos list is stored with no Categoria.</summary>
        [Fact]
        public void ANewCategoriaDeletedBeforeItsSaveLeavesItsNewProdutoWithNoCategoria() {
            var application = SetUp();
            Run(application, window => {
                Navigate(window, "Categoria");
                var newCategoria = window.GetController<NewObjectViewController>().NewObjectAction;
                // The first type offered in the New action's menu is used to make the Categoria.
                newCategoria.DoExecute(newCategoria.Items.First());
                var categoria = application.ShowViewStrategy.Windows.Last();
                ((TesteSegurancaFentania.Module.BusinessObjects.ICategoria)categoria.View.CurrentObject).Descricao = "Uvas13";
                // The nested Produtos list has its own frame, with its own New action, separate
                // from the main window's.
                var produtos = ((DetailView)categoria.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Produtos");
                var newProduto = produtos.Frame.GetController<NewObjectViewController>().NewObjectAction;
                newProduto.DoExecute(newProduto.Items.First());
                var produto = application.ShowViewStrategy.Windows.Last();
                ((TesteSegurancaFentania.Module.BusinessObjects.IProduto)produto.View.CurrentObject).Descricao = "Passa13";
                // The Produto window closes with its changes kept while the Categoria is still
                // unsaved.
                Click(produto, "SaveAndClose");
                // The Categoria is deleted while it has never been saved.
                Click(categoria, "Delete");
                Assert.Empty(messages);
            });
            // Parses the data file as XML: each stored object is an Object element whose Value
            // children hold its members. The Produto is therefore found by the Passa13 text.
            var produto = XDocument.Load(Path.Combine(folder, "Data.xml")).Root.Elements("Object").Single(o => o.Elements("Value").Any(v => v.Value == "Passa13"));
            // A missing Categoria value and an empty one both count as no reference.
            Assert.Equal("", (string)produto.Elements("Value").SingleOrDefault(v => (string)v.Attribute("Name") == "Categoria") ?? "");
        }

        [Fact]
        public void PartialLoadChoiceSetsHowManyRecordsTheListLoads() {
            // TopReturnedObjects limits the first load to 100, and
            // TopReturnedObjectsChangingEnabled switches on the partial-load action for this list.
            var application = SetUp("<ListView Id=\"CustomAppearanceRule_ListView\" TopReturnedObjects=\"100\" TopReturnedObjectsChangingEnabled=\"True\" />");
            // 300 rules with priorities 0 to 299: more than every limit except All.
            AddRules(application, 300);
            Run(application, window => {
                var listView = Navigate(window, "Rules");
                var grid = ((GridListEditor)listView.Editor).GridView;
                Assert.Equal(100, grid.RowCount);
                var action = window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "partLoadAction");
                // The caption ends with a space after the number.
                Assert.Equal("Top 100 ", action.Caption);

                // Choosing 250 in the drop-down reloads 250 records into both the collection and
                // the grid.
                Click(window, "partLoadAction", "250");
                Assert.Equal(250, listView.CollectionSource.List.Count);
                Assert.Equal(250, grid.RowCount);
                Assert.Equal("Top 250 ", action.Caption);
                // A click on a column header orders the part on the store: twice gives the highest priorities.
                var header = grid.GridControl.GetCellDisplayRectangle(grid.Columns.ColumnByFieldName("Priority").GridColumnCore.Index, -1, false);
                // OnMouseClick is protected, so it is reached by reflection and called with a
                // point 5 pixels inside the header, as a real left click would be.
                var click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < 2; i++) click.Invoke(grid.GridControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0) });
                Assert.Equal(250, grid.RowCount);
                // Worked numbers: the 300 rules hold priorities 0 to 299. Ordered descending on
                // the store and cut to 250, they run from 299 down to 50, so row 0 is 299 and row
                // 249 is 50.
                Assert.Equal(299, ((CustomAppearanceRule)grid.GetRow(0)).Priority);
                Assert.Equal(50, ((CustomAppearanceRule)grid.GetRow(249)).Priority);

                // All removes the limit, so all 300 rows load and the caption changes.
                Click(window, "partLoadAction", "All");
                Assert.Equal(300, grid.RowCount);
                Assert.Equal("All records", action.Caption);
                // Records added later show on a refresh while all are shown.
                AddRules(application, 5);
                Click(window, "Refresh");
                Assert.Equal(305, grid.RowCount);
                Assert.Empty(messages);
            });
        }

        /// <summary>With partial loading off, the list loads as many records as its model's limit says.</summary>
        [Fact]
        public void AListWithPartialLoadingOffKeepsItsModelLimit() {
            // Without TopReturnedObjectsChangingEnabled, the limit of 100 from the model holds
            // even though 300 rules are stored.
            var application = SetUp("<ListView Id=\"CustomAppearanceRule_ListView\" TopReturnedObjects=\"100\" />");
            AddRules(application, 300);
            Run(application, window => Assert.Equal(100, ((GridListEditor)Navigate(window, "Rules").Editor).GridView.RowCount));
        }

        /// <summary>The partial-load button names the limit that applies: 250 ▸ All ▸ another list and back shows the model's 250
        /// records and reads "Top 250", not the All chosen before.</summary>
        [Fact]
        public void PartialLoadButtonNamesTheLimitShownAfterReturningToTheList() {
            var application = SetUp("<ListView Id=\"CustomAppearanceRule_ListView\" TopReturnedObjects=\"100\" TopReturnedObjectsChangingEnabled=\"True\" />");
            AddRules(application, 300);
            Run(application, window => {
                Navigate(window, "Rules");
                Click(window, "partLoadAction", "250");
                Click(window, "partLoadAction", "All");
                // Leaving for the object sets list and coming back builds the rules list again.
                Navigate(window, "Sets");
                // The rebuilt list loads 250, the last numeric choice, not the All picked just
                // before leaving.
                Assert.Equal(250, ((GridListEditor)Navigate(window, "Rules").Editor).GridView.RowCount);
                // The caption is read from the bar item control, which is the text a user sees,
                // not from the action object.
                Assert.Equal("Top 250 ", Form(window).GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == "partLoadAction").Control.Caption);
            });
        }

        /// <summary>
        /// The rules action opens, in a modal window, the rules for the current view's type. A new
        /// rule made there is saved with that type as CriteriaObjectType.
        /// </summary>
        [Fact]
        public void AppearanceRulesActionShowsTheRulesOfTheViewsTypeWhereNewRulesGetThatType() {
            var application = SetUp();
            // Two rules are stored: one with no type from AddRules, and one for XPObjectSetItem,
            // so the filtered list must show only one.
            AddRules(application, 1);
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.CreateObject<CustomAppearanceRule>().CriteriaObjectType = typeof(XPObjectSetItem);
                objectSpace.CommitChanges();
            }
            Run(application, window => {
                Navigate(window, "Sets");
                // Written by the idle handler inside the modal window and read after Click
                // returns.
                int shownRules = 0;
                EventHandler idle = null;
                // The Click below opens the rules window modally and does not return until that
                // window closes, so the work inside it has to run from Idle on the modal loop.
                idle = delegate {
                    System.Windows.Forms.Application.Idle -= idle;
                    var rulesWindow = application.ShowViewStrategy.Windows.Last();
                    shownRules = ((ListView)rulesWindow.View).CollectionSource.List.Count;
                    // The New menu's item for the rule type opens the new rule's detail window.
                    Click(rulesWindow, "New", "CustomAppearanceRule");
                    var detailWindow = application.ShowViewStrategy.Windows.Last();
                    Editor<StringPropertyEditor>((DetailView)detailWindow.View, "Priority").Control.Text = "5";
                    Click(detailWindow, "SaveAndClose");
                    // Closing the rules window ends its modal loop, which lets the Click that
                    // opened it return.
                    rulesWindow.Close();
                };
                System.Windows.Forms.Application.Idle += idle;
                Click(window, "ActionsAggregatedAction", "Apperance Rules");
                Assert.Equal(1, shownRules);
                Assert.Empty(messages);
                using (var objectSpace = application.CreateObjectSpace()) {
                    // The rule with priority 5 is the one made in the modal window.
                    var added = objectSpace.GetObjects<CustomAppearanceRule>().Single(r => r.Priority == 5);
                    Assert.Equal(typeof(XPObjectSetItem), added.CriteriaObjectType);
                }
            });
        }

        [Fact]
        public void TheModuleAnswersItsTemplateContextsAndShowsTheErrorUnderAFailedActionOnce() {
            // The report info list gets partial loading switched on in the model, even though it
            // is not loaded from the store.
            var application = SetUp("<ListView Id=\"FentaniaReportInfo_ListView\" TopReturnedObjectsChangingEnabled=\"True\" />");
            // Each custom template context must resolve to its own form class, checked before
            // Start.
            Assert.IsType<PopupContainerTemplate>(application.CreateTemplate(FentaniaTemplateContext.PopupContainer));
            Assert.IsType<WizardForm>(application.CreateTemplate(FentaniaTemplateContext.Wizard));
            Assert.IsType<Wizard2Form>(application.CreateTemplate(FentaniaTemplateContext.Wizard2));
            Assert.IsType<Wizard3Form>(application.CreateTemplate(FentaniaTemplateContext.Wizard3));
            Assert.IsType<LookupPopupTemplateControl>(application.CreateTemplate(FentaniaTemplateContext.LookupPopupFrame.Name));
            Assert.IsType<Fentania.Win.Localization.FentaniaWinXafLocalizer>(Fentania.Win.Localization.FentaniaWinLocalizer.Active);
            Run(application, window => {
                // Partial loading needs a list loaded from the store; the report list is not.
                var navigation = Form(window).GetContainers().OfType<NavigationActionContainer>().Single();
                // Selecting this node shows the report list, and switching on partial loading for
                // it fails.
                navigation.SelectedNode = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Name == "FentaniaReportInfo_ListView");
                // Assert.Single proves the failure is shown exactly once, and with the null
                // reference text.
                Assert.StartsWith("Object reference not set to an instance of an object", Assert.Single(messages));
                // The rules list leaves partial loading off, so the action is hidden.
                Navigate(window, "Rules");
                // The action still exists on the rules list but is inactive, because the model
                // does not switch it on there.
                Assert.False(window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "partLoadAction").Active);
            });
        }

        // Runs work once the modal window that the next step opens is idle.
        static void WhenIdle(Action work) {
            // The handler removes itself, so the work runs on the first idle only. When it is
            // subscribed just before a step that opens a modal window, that first idle is on the
            // modal window's loop.
            EventHandler idle = null;
            idle = delegate {
                System.Windows.Forms.Application.Idle -= idle;
                work();
            };
            // The caller's next step then blocks in the modal loop until the work closes the
            // window.
            System.Windows.Forms.Application.Idle += idle;
        }

        // Opens the row of the navigation item's list that fits, as a double click does; gives its window.
        static Window Open(XafApplication application, Window window, string itemId, Func<object, bool> row) {
            var list = Navigate(window, itemId);
            // Single throws unless exactly one row matches the predicate.
            list.Editor.FocusedObject = list.CollectionSource.List.Cast<object>().Single(row);
            Click(window, "ListViewShowObject");
            // The detail window is the last one in the strategy's list, because ShowObject has
            // just opened it.
            return application.ShowViewStrategy.Windows.Last();
        }

        /// <summary>
        /// The first run denies Delete for the Users role and makes user ann in that role. The
        /// second run, over the same data file, logs on as ann, who must not get the Delete action.
        /// </summary>
        [Fact]
        public void RolesAndUsersOpenFromTheNavigationAndAUserMadeWithARoleIsRefusedWhatTheRoleDenies() {
            var application = SetUp();
            Run(application, window => {
                var role = Open(application, window, "Roles", r => ((FentaniaSecuritySystemRole)r).Name == "Users");
                var matrix = ((DetailView)role.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "ActionPermissionMatrix");
                // Focusing a row selects which action the Deny applies to.
                matrix.ListView.Editor.FocusedObject = matrix.ListView.CollectionSource.List.Cast<ActionPermissionMatrixItem>().Single(i => i.Action == "Delete");
                matrix.Frame.GetController<ActionPermissionMatrixGrantDenyController>().ActionDeny.DoExecute();
                Click(role, "SaveAndClose");

                Navigate(window, "Users");
                Click(window, "New", "SecuritySystemUser");
                var user = application.ShowViewStrategy.Windows.Last();
                Editor<StringPropertyEditor>((DetailView)user.View, "UserName").Control.Text = "ann";
                // Link is modal, so LinkUsersRole queues the picking on Idle before the popup
                // shows.
                var roles = LinkUsersRole(application, user);
                Assert.Equal("Users", ((SecuritySystemRole)Assert.Single(roles.ListView.CollectionSource.List)).Name);
                Click(user, "SaveAndClose");
                // The running user still has Delete on the users list after the role change.
                Assert.True(window.GetController<DeleteObjectsViewController>().DeleteAction.Active);
                Assert.Empty(messages);
            });
            // SetUp rewrites the same model files and opens the same data file, so this second
            // application sees what the first run stored.
            Run(SetUp(), window => {
                Navigate(window, "Rules");
                Assert.Equal("ann", SecuritySystem.CurrentUserName);
                // Delete is inactive for a user whose role denies it.
                Assert.False(window.GetController<DeleteObjectsViewController>().DeleteAction.Active);
            }, "ann");
        }

        // The user window's Roles > Link, the Users role picked in its popup (which is handed to look first) and OK
        // pressed; gives the Roles list.
        static ListPropertyEditor LinkUsersRole(XafApplication application, Window user, Action<Window> look = null) {
            // The user's Roles collection editor; its frame owns the Link action.
            var roles = ((DetailView)user.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Roles");
            // Queued before the popup is shown, because ShowPopupWindow blocks in the popup's loop
            // until this OK closes it.
            WhenIdle(() => {
                var picker = application.ShowViewStrategy.Windows.Last();
                // look sees the picker before anything in it is selected.
                if (look != null) look(picker);
                var all = (ListView)picker.View;
                // Every role named Users is selected, and OK links the selection to the user.
                all.SetSelectedObjects(all.CollectionSource.List.Cast<SecuritySystemRole>().Where(r => r.Name == "Users").ToList());
                ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(picker)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
            });
            roles.Frame.GetController<LinkUnlinkController>().LinkAction.ShowPopupWindow();
            // Returned so callers can read the linked roles from its list view.
            return roles;
        }

        /// <summary>A user's Roles > Link works in the user's object space: the popup offers no Save or Cancel, its OK stores
        /// nothing; the name typed before it and the role are stored by the user's Save.</summary>
        [Fact]
        public void ARoleLinkedToANewUserIsStoredWithTheNameTypedByTheUsersSave() {
            var application = SetUp();
            Run(application, window => {
                Navigate(window, "Users");
                Click(window, "New", "SecuritySystemUser");
                var user = application.ShowViewStrategy.Windows.Last();
                Editor<StringPropertyEditor>((DetailView)user.View, "UserName").Control.Text = "lia4";
                List<string> offered = null;
                // Collects the ids of every active action in the picker, so Save and Cancel can be
                // checked as absent.
                LinkUsersRole(application, user, picker => offered = picker.Controllers.SelectMany(c => c.Actions).Where(a => a.Active).Select(a => a.Id).ToList());
                Assert.Empty(offered.Intersect(new[] { "Save", "Cancel" }));
                // Opens a new object space on each call, so it sees only committed data. It
                // returns null when no lia4 is stored; otherwise it returns the role names joined
                // with commas.
                Func<string> storedRoles = () => {
                    using (var objectSpace = application.CreateObjectSpace()) {
                        var stored = objectSpace.FindObject<SecuritySystemUser>(DevExpress.Data.Filtering.CriteriaOperator.Parse("UserName = 'lia4'"));
                        return stored == null ? null : string.Join(",", stored.Roles.Select(r => r.Name));
                    }
                };
                // Before Save, neither the user nor the link is stored, even though the popup's OK
                // was pressed.
                Assert.Null(storedRoles());
                Click(user, "Save");
                Assert.Equal("Users", storedRoles());
                Assert.Empty(messages);
            });
        }

        /// <summary>
        /// Ticked nodes in a role's Navigation tree name the items its users lose. The second run
        /// logs on as ann, who is in that role, and sees the remaining items.
        /// </summary>
        [Fact]
        public void TickedNavigationItemsOfARoleAreSavedAndHiddenFromItsUsers() {
            var application = SetUp();
            Run(application, window => {
                var role = Open(application, window, "Roles", r => ((FentaniaSecuritySystemRole)r).Name == "Users");
                var tree = (TreeList)((DetailView)role.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "Navigation").Control;
                Func<IEnumerable<TreeListNode>, IEnumerable<TreeListNode>> all = null;
                // A recursive flatten: each node, then all its descendants depth-first, so paths
                // at any depth can be found.
                all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes.Cast<TreeListNode>())));
                // Nodes are matched by the value of their id column, a group Id and an item Id
                // joined with a slash.
                foreach (var path in new[] { "Default/Sets", "Security/Roles" }) all(tree.Nodes.Cast<TreeListNode>()).Single(n => (string)n.GetValue("id") == path).Checked = true;
                Click(role, "SaveAndClose");
                using (var objectSpace = application.CreateObjectSpace()) {
                    // User ann is made directly in the store, with the Users role and no password,
                    // after the role has been saved.
                    var user = objectSpace.CreateObject<SecuritySystemUser>();
                    user.UserName = "ann";
                    user.Roles.Add(objectSpace.GetObjects<FentaniaSecuritySystemRole>().Single(r => r.Name == "Users"));
                    objectSpace.CommitChanges();
                }
            });
            Run(SetUp(), window => {
                var navigation = Form(window).GetContainers().OfType<NavigationActionContainer>().Single();
                // Names of the second-level nodes, the items under each group.
                var shown = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Name).ToList();
                Assert.Contains("Rules", shown);
                Assert.Contains("Users", shown);
                Assert.DoesNotContain("Sets", shown);
                Assert.DoesNotContain("Roles", shown);
            }, "ann");
        }

        /// <summary>A user's Roles ▸ a role's window ▸ two items ticked in its Navigation Item Access tree (which writes the role
        /// from the tree's own event) ▸ Cancel: the role's Navigation is as it was, and the user's Save stores none of it.</summary>
        [Fact]
        public void ARolesCancelInAUsersWindowUndoesTheNavigationItemsTickedInIt() {
            var application = SetUp();
            // Each call opens a new object space and lists every stored role as its name and
            // Navigation value.
            Func<string> stored = () => string.Join(",", application.CreateObjectSpace().GetObjects<FentaniaSecuritySystemRole>().Select(r => r.Name + ":" + r.Navigation));
            Run(application, window => {
                string before = stored();
                var user = Open(application, window, "Users", u => ((SecuritySystemUser)u).UserName == WindowsIdentity.GetCurrent().Name);
                var roles = ((DetailView)user.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Roles");
                // The first role linked to the running user.
                var role = roles.ListView.CollectionSource.List.Cast<FentaniaSecuritySystemRole>().First();
                string navigation = role.Navigation;
                roles.ListView.Editor.FocusedObject = role;
                // ProcessCurrentObject opens the focused role in its own window.
                roles.Frame.GetController<ListViewProcessCurrentObjectController>().ProcessCurrentObjectAction.DoExecute();
                var roleWindow = application.ShowViewStrategy.Windows.Last();
                var tree = (TreeList)((DetailView)roleWindow.View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "Navigation").Control;
                // Ticks the first two top-level nodes. The tree writes the role at once, so its
                // Navigation already differs right after.
                foreach (TreeListNode node in tree.Nodes.Cast<TreeListNode>().Take(2)) node.Checked = true;
                Assert.NotEqual(navigation, role.Navigation);
                Click(roleWindow, "Cancel");
                // Cancel restores the Navigation value on the same role object.
                Assert.Equal(navigation, role.Navigation);
                Click(user, "Save");
                // The user's Save commits its object space, and none of the ticks reach the store.
                Assert.Equal(before, stored());
            });
        }

        /// <summary>A role's Deny is shown in its grid and kept for the role's Save: nothing is stored before it, and the
        /// role's Cancel undoes the Deny and the name typed.</summary>
        [Fact]
        public void ARolesDenyIsShownAndKeptForTheRolesSave() {
            var application = SetUp();
            // For each role: its name plus the ids of actions it does not allow, sorted so the
            // text is the same from call to call.
            Func<string> stored = () => string.Join(",", application.CreateObjectSpace().GetObjects<FentaniaSecuritySystemRole>()
                .Select(r => r.Name + ":" + string.Join(" ", r.ActionPermissions.Where(p => !p.AllowExecute).Select(p => p.ActionId))).OrderBy(s => s));
            Run(application, window => {
                string before = stored();
                var role = Open(application, window, "Roles", r => ((FentaniaSecuritySystemRole)r).Name == "Users");
                // The name is typed too, so Cancel must undo both the rename and the Deny.
                Editor<StringPropertyEditor>((DetailView)role.View, "Name").Control.Text = "Balcao Norte";
                var matrix = ((DetailView)role.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "ActionPermissionMatrix");
                var row = matrix.ListView.CollectionSource.List.Cast<ActionPermissionMatrixItem>().Single(i => i.Action == "Delete");
                matrix.ListView.Editor.FocusedObject = row;
                matrix.Frame.GetController<ActionPermissionMatrixGrantDenyController>().ActionDeny.DoExecute();
                var grid = ((GridListEditor)matrix.ListView.Editor).GridView;
                // The Execute cell of the Delete row reads False; FormattedValue is the text the
                // cell shows.
                Assert.Equal("False", grid.GridControl.Rows[grid.GetRowHandle(row)].Cells[grid.Columns.ColumnByFieldName("Execute").GridColumnCore.Index].FormattedValue.ToString());
                // The Deny so far lives only in the object space, not in the store.
                Assert.Equal(before, stored());
                Click(role, "Cancel");
                // After Cancel, the same view shows the original name again.
                Assert.Equal("Users", Editor<StringPropertyEditor>((DetailView)role.View, "Name").Control.Text);
                Assert.Equal(before, stored());
                // A Deny alone (the role itself unchanged) is undone in the grid too.
                Func<ActionPermissionMatrixItem> deleteRow = () => matrix.ListView.CollectionSource.List.Cast<ActionPermissionMatrixItem>().Single(i => i.Action == "Delete");
                matrix.ListView.Editor.FocusedObject = deleteRow();
                matrix.Frame.GetController<ActionPermissionMatrixGrantDenyController>().ActionDeny.DoExecute();
                Click(role, "Cancel");
                // Execute is true again, so Cancel undid the Deny on its own too.
                Assert.True(deleteRow().Execute);
            });
        }

        /// <summary>A new role's Cancel drops the role with the choices made in it and closes its window, storing nothing: a
        /// role made again by New is stored with only its own name and Deny, and no permission without its role.</summary>
        [Fact]
        public void ANewRolesCancelDropsItsChoicesAndANewRoleAfterItStoresOnlyItsOwn() {
            var application = SetUp();
            Run(application, window => {
                Navigate(window, "Roles");
                Click(window, "New", "FentaniaSecuritySystemRole");
                var role = application.ShowViewStrategy.Windows.Last();
                // The lambda captures the variable role, not its value, so after role is
                // reassigned below it reads the new window's matrix.
                Func<string, ActionPermissionMatrixItem> row = action => ((DetailView)role.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "ActionPermissionMatrix")
                    .ListView.CollectionSource.List.Cast<ActionPermissionMatrixItem>().Single(i => i.Action == action);
                Action<string> deny = action => {
                    var matrix = ((DetailView)role.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "ActionPermissionMatrix");
                    matrix.ListView.Editor.FocusedObject = row(action);
                    matrix.Frame.GetController<ActionPermissionMatrixGrantDenyController>().ActionDeny.DoExecute();
                };
                Editor<StringPropertyEditor>((DetailView)role.View, "Name").Control.Text = "Loja";
                deny("New");
                Click(role, "Cancel");
                // Cancel on a new role closes and disposes its window.
                Assert.True(role.IsDisposed);
                // No role named Loja reached the store.
                Assert.Empty(application.CreateObjectSpace().GetObjects<FentaniaSecuritySystemRole>().Where(r => r.Name == "Loja"));
                Click(window, "New", "FentaniaSecuritySystemRole");
                role = application.ShowViewStrategy.Windows.Last();
                // The second new role starts with New allowed; nothing carries over from the
                // cancelled one.
                Assert.True(row("New").Execute);
                Editor<StringPropertyEditor>((DetailView)role.View, "Name").Control.Text = "Loja Sul";
                deny("Refresh");
                Click(role, "Save");
                var objectSpace = application.CreateObjectSpace();
                // The new role's stored permissions list only Refresh, so the cancelled New deny
                // was not stored with it.
                Assert.Equal("Refresh", string.Join(",", objectSpace.GetObjects<FentaniaSecuritySystemRole>().Single(r => r.Name == "Loja Sul").ActionPermissions.Select(p => p.ActionId)));
                // No permission object with a null owner is stored.
                Assert.DoesNotContain(objectSpace.GetObjects<SecuritySystemActionPermissionObject>(), p => p.Owner == null);
            });
        }

        /// <summary>An exception an event raises while the program runs (a rule whose criterion does not parse, met when the
        /// Object sets list focuses its row) is shown and the program goes on: the next list leaves nothing of the failed one in the
        /// view site, and the rule opens and is deleted.</summary>
        [Fact]
        public void AnExceptionRaisedInAnEventIsShownAndTheProgramGoesOn() {
            var application = SetUp();
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.CreateObject<XPObjectSetItem>().StringKey = "red";
                var rule = objectSpace.CreateObject<CustomAppearanceRule>();
                rule.CriteriaObjectType = typeof(XPObjectSetItem);
                // The criterion has eight characters and ends after the operator, so the parser
                // meets its end at position 8.
                rule.Criteria = "[Nope] >";
                objectSpace.CommitChanges();
            }
            Run(application, window => {
                Navigate(window, "Sets");
                // Pumps the loop until the first message arrives or the wait runs out. The
                // exception comes from an event raised while the list focuses its row, not from
                // Navigate itself.
                for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); messages.Count == 0 && DateTime.Now < end; ) System.Windows.Forms.Application.DoEvents();
                Assert.StartsWith("Unexpected end at position 8", Assert.Single(messages));
                // The grid's painting throws too.
                for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); messages.Count < 2 && DateTime.Now < end; ) System.Windows.Forms.Application.DoEvents();
                // Only the Roles list's control remains in the view site; the failed list left
                // nothing behind.
                Assert.Equal(new[] { Navigate(window, "Roles").Control }, ((Control)Form(window).ViewSiteControl).Controls.Cast<object>());
                // The broken rule still opens in its own window and can be deleted.
                Click(Open(application, window, "Rules", r => true), "Delete");
                Assert.Empty(application.CreateObjectSpace().GetObjects<CustomAppearanceRule>());
            });
        }

        [Fact]
        public void AppearanceRulesColourTheRowsOfTheDefaultGrid() {
            var application = SetUp();
            using (var objectSpace = application.CreateObjectSpace()) {
                var rule = objectSpace.CreateObject<CustomAppearanceRule>();
                rule.CriteriaObjectType = typeof(XPObjectSetItem);
                // Only the item whose StringKey is red matches, so only its row should be painted
                // red and bold.
                rule.Criteria = "[StringKey] = 'red'";
                rule.BackColor = System.Drawing.Color.Red;
                rule.FontStyle = System.Drawing.FontStyle.Bold;
                foreach (var key in new[] { "red", "blue" }) objectSpace.CreateObject<XPObjectSetItem>().StringKey = key;
                objectSpace.CommitChanges();
            }
            Run(application, window => {
                var grid = ((GridListEditor)Navigate(window, "Sets").Editor).GridView;
                var cells = grid.GridControl;
                System.Drawing.Color shown = System.Drawing.Color.Empty;
                bool bold = false;
                // Records the style of the most recent cell asked for.
                cells.CellFormatting += (sender, e) => { shown = e.CellStyle.BackColor; bold = e.CellStyle.Font != null && e.CellStyle.Font.Bold; };
                Func<string, bool> red = key => {
                    int row = Enumerable.Range(0, grid.RowCount).Single(i => ((XPObjectSetItem)grid.GetRow(i)).StringKey == key);
                    // Reading FormattedValue raises CellFormatting for that cell, which fills
                    // shown and bold; the value itself is not used.
                    var unused = cells.Rows[row].Cells[grid.Columns.ColumnByFieldName("StringKey").GridColumnCore.Index].FormattedValue;
                    // ToArgb compares the colours by value, because a named Color and one built
                    // from ARGB are not Equal.
                    return shown.ToArgb() == System.Drawing.Color.Red.ToArgb() && bold;
                };
                Assert.True(red("red"));
                Assert.False(red("blue"));
            });
        }

        [Fact]
        public void DeletedRowsLeaveTheList() {
            var application = SetUp();
            AddRules(application, 3);
            Run(application, window => {
                var listView = Navigate(window, "Rules");
                var grid = ((GridListEditor)listView.Editor).GridView;
                // The middle one of the three rules, priorities 0 to 2.
                var deleted = (CustomAppearanceRule)grid.GetRow(1);
                listView.Editor.FocusedObject = deleted;
                Click(window, "Delete");
                Assert.Equal(2, grid.RowCount);
                // Two rows remain, and the deleted object is not among them.
                Assert.DoesNotContain(deleted, Enumerable.Range(0, grid.RowCount).Select(grid.GetRow));
            });
        }

        /// <summary>Delete on a detail view in its own window deletes its object and closes the window; the list drops it.</summary>
        [Fact]
        public void DeleteInADetailWindowClosesItAndTheListDropsTheObject() {
            var application = SetUp();
            AddRules(application, 2);
            Run(application, window => {
                // Of the priorities 0 and 1, the rule with 1 is opened and then deleted, leaving
                // only 0 in the list.
                var detail = Open(application, window, "Rules", r => ((CustomAppearanceRule)r).Priority == 1);
                Click(detail, "Delete");
                Assert.True(detail.IsDisposed);
                Assert.Equal(new[] { 0 }, ((ListView)window.View).CollectionSource.List.Cast<CustomAppearanceRule>().Select(r => r.Priority));
            });
        }

        /// <summary>A managed delete's progress window shows how its operation ended (one that ends while the window
        /// is made included), Close is enabled and closes it, and the row has left the list.</summary>
        [Fact]
        public void ManagedDeleteShowsTheEndedOperationInItsProgressWindow() {
            var application = SetUp();
            AddRules(application, 2);
            Run(application, window => {
                ((Fentania.ManagedOperations.Model.IModelManagedDeleteOptionsNode)application.Model.Options).ManagedDelete.UseManagedDeleteInApp = true;
                var listView = Navigate(window, "Rules");
                listView.Editor.FocusedObject = listView.CollectionSource.List[0];
                // The operation is held while its window's controllers start, and ends before the window shows.
                Fentania.ManagedOperations.ManagedOperation operation = null;
                // The first detail view created, which is the progress window's, sets operation
                // inside Enter's argument. Later detail views find it set and leave the lock
                // alone.
                application.DetailViewCreating += (sender, e) => { if (operation == null) System.Threading.Monitor.Enter(operation = Fentania.ManagedOperations.ManagedOperation.MOList[application].Single()); };
                // IsEntered makes only the first template release the lock. SpinUntil then polls
                // IsFinalized until it is true or the wait runs out.
                application.CreateCustomTemplate += (sender, e) => { if (System.Threading.Monitor.IsEntered(operation)) { System.Threading.Monitor.Exit(operation); System.Threading.SpinWait.SpinUntil(() => operation.IsFinalized, Programs.BusyMachineWait); } };
                string shown = null;
                WhenIdle(() => {
                    var dialog = application.ShowViewStrategy.Windows.Last();
                    Func<string, string> text = name => ((Control)Editor<PropertyEditor>((DetailView)dialog.View, name).Control).Text;
                    // Pumps, with 10 ms sleeps, until Status reads Completed or the time is up.
                    for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); text("Status") != "Completed" && DateTime.Now < end; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                    var close = (Button)((DetailViewForm)WinShowViewStrategy.GetForm(dialog)).ButtonsContainer.Controls["DialogOK"];
                    // Builds status, step/total and Close when the button is enabled; deleting one
                    // row gives Completed 1/1 Close.
                    shown = text("Status") + " " + text("CurrentStep") + "/" + text("TotalStep") + (close.Enabled ? " Close" : "");
                    // If Close is disabled, the form is closed directly, so the modal loop still
                    // ends and the fact fails on the assert instead of hanging.
                    if (close.Enabled) close.PerformClick(); else WinShowViewStrategy.GetForm(dialog).Close();
                });
                Click(window, "Delete");
                Assert.Equal("Completed 1/1 Close", shown);
                // Two rules, one deleted: one is left.
                Assert.Equal(1, listView.CollectionSource.List.Count);
            });
        }

        [Fact]
        public void NewIsOfferedOnlyWhereTheTypeCanBeCreated() {
            Run(SetUp(), window => {
                Func<bool> offered = () => window.GetController<NewObjectViewController>().NewObjectAction.Active;
                Navigate(window, "Sets");
                Assert.True(offered());
                // This navigation item is found by the view Id, and its type cannot be created, so
                // New is inactive.
                Navigate(window, "TreeListBusinessOperations_ListView");
                Assert.False(offered());
            });
        }

        [Fact]
        public void TheLogonWindowListsEachAuthenticationOnce() {
            var application = SetUp();
            string[] shown = null;
            // There is no Run here: Start shows the logon window, the handler reads the
            // authentication choices and then cancels, so Start returns without a logon.
            WhenIdle(() => {
                var logon = application.ShowViewStrategy.Windows.Last();
                shown = ((ComboBox)Editor<EnumPropertyEditor>((DetailView)logon.View, "AuthenticationType").Control).Items.Cast<object>().Select(i => i.ToString()).ToArray();
                ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(logon)).ButtonsContainer.Controls["DialogCancel"]).PerformClick();
            });
            application.Start();
            // Each authentication type is listed once, in this order.
            Assert.Equal(new[] { "Standard", "Windows" }, shown);
        }

        [Fact]
        public void ARefusedLogonIsShownAndCancellingItEndsTheProgram() {
            var application = SetUp();
            // nobody is not in the store; refused set to true makes Run expect that drive never
            // runs.
            Run(application, window => { }, "nobody", true);
            Assert.Null(application.MainWindow);
            // The refusal is recorded exactly once, with this text.
            Assert.Equal("Login failed for 'nobody'. Make sure your user name and password are correct.", Assert.Single(messages));
        }

        /// <summary>Save and Close on the main window's tool bar saves its list's changes and closes the list; the main window
        /// stays (the program runs on) with no view, and the navigation shows views in it again.</summary>
        [Fact]
        public void SaveAndCloseInTheMainWindowSavesAndTheProgramRunsOn() {
            var application = SetUp();
            AddRules(application, 1);
            Run(application, window => {
                var listView = Navigate(window, "Rules");
                ((CustomAppearanceRule)listView.CollectionSource.List[0]).Priority = 5;
                Click(window, "SaveAndClose");
                // The list view is disposed, but the main form stays visible with no view in it.
                Assert.True(listView.IsDisposed);
                Assert.Null(window.View);
                Assert.True(Form(window).Visible);
                Assert.Equal(5, application.CreateObjectSpace().GetObjects<CustomAppearanceRule>().Single().Priority);
                // Navigation still works afterwards and shows a list in the main window.
                Assert.Equal("XPObjectSetItem_ListView", Navigate(window, "Sets").Id);
            });
        }

        /// <summary>097's undo wizard (the deleted record's code is another record's): each of its steps takes typing in its
        /// Code box, and OK restores the record with the code typed.</summary>
        [Fact]
        public void TheUndoWizardsStepsTakeTypingAndOkRestoresTheTypedCode() {
            var application = SetUp();
            Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    // Committed before the list opens, so the list loads this live record beside
                    // the deleted one.
                    var live = objectSpace.CreateObject<Wizard_Ticket.Module.BusinessObjects.TestClass1>();
                    live.Code = "CodeObject1";
                    live.IsDeleted = false;
                    objectSpace.CommitChanges();
                }
                var detailWindow = Open(application, window, "TestClass1_ListView", r => ((Wizard_Ticket.Module.BusinessObjects.TestClass1)r).IsDeleted);
                Exception failure = null;
                // The undo action below opens the wizard modally, so this work runs on the
                // wizard's loop.
                WhenIdle(() => {
                    var wizard = application.ShowViewStrategy.Windows.Last().GetController<WizardDialogController>();
                    try {
                        // Each step appends one letter to Code: A on the first step, then Next
                        // before B and before C, so the stored code is the original plus ABC.
                        foreach (string typed in new[] { "A", "B", "C" }) {
                            if (typed != "A") ((DevExpress.ExpressApp.Actions.SimpleAction)wizard.Actions["WizardNext"]).DoExecute();
                            Editor<StringPropertyEditor>((DetailView)wizard.Window.View, "Code").Control.Text += typed;
                        }
                        wizard.AcceptAction.DoExecute();
                    }
                    catch (Exception e) {
                        failure = e;
                        // On failure the wizard window is closed so its modal loop ends, and the
                        // failure is asserted afterwards.
                        wizard.Window.Close();
                    }
                });
                ((DevExpress.ExpressApp.Actions.SimpleAction)detailWindow.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "saDeletedUndo" && a.Active)).DoExecute();
                Assert.Null(failure);
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal("CodeObject1ABC", objectSpace.GetObjects<Wizard_Ticket.Module.BusinessObjects.TestClass1>().Single(r => r.NamePerson == "Name1").Code);
                Assert.Empty(messages);
            });
        }

        /// <summary>A Produto Kiwi20p with the Categoria Verdura20 (made before the program starts); gives Kiwi20p's window
        /// (opened from the Produto list) and its Categoria lookup.</summary>
        static Window OpenKiwi(XafApplication application, Window window, out Fentania.Editors.Win.FentaniaLookupEditor categoria) {
            // Finds Kiwi20p by its Descricao in the Produto list and opens it; the Categoria
            // editor is handed back through the out parameter.
            var kiwi = Open(application, window, "Produto", p => ((TesteSegurancaFentania.Module.BusinessObjects.IProduto)p).Descricao == "Kiwi20p");
            categoria = Editor<Fentania.Editors.Win.FentaniaLookupEditor>((DetailView)kiwi.View, "Categoria");
            return kiwi;
        }
        /// <summary>
        /// Stores one Categoria and one Produto that points to it, in a single commit, before the
        /// program starts.
        /// </summary>
        NorthwindWindowsFormsApplication SetUpKiwi() {
            var application = SetUp();
            using (var objectSpace = application.CreateObjectSpace()) {
                var verdura = objectSpace.CreateObject<TesteSegurancaFentania.Module.BusinessObjects.ICategoria>();
                verdura.Descricao = "Verdura20";
                var kiwi = objectSpace.CreateObject<TesteSegurancaFentania.Module.BusinessObjects.IProduto>();
                kiwi.Descricao = "Kiwi20p";
                kiwi.Categoria = verdura;
                objectSpace.CommitChanges();
            }
            return application;
        }

        /// <summary>F3 typed in a Produto's Categoria box (043 gives its pick button that shortcut) opens the pick list as
        /// the button does; with the button disabled (the editor not editable) F3 opens nothing.</summary>
        [Fact]
        public void F3InACategoriaLookupOpensThePickListUnlessItsButtonIsDisabled() {
            var application = SetUpKiwi();
            Run(application, window => {
                Fentania.Editors.Win.FentaniaLookupEditor categoria;
                var kiwi = OpenKiwi(application, window, out categoria);
                // The lookup's control holds exactly one TextBox, the one that receives typed
                // keys.
                var box = categoria.Control.Controls.OfType<TextBox>().Single();
                // OnKeyDown is protected, so it is invoked by reflection with F3, as if the key
                // had been typed in the box.
                Action f3 = () => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.F3) });
                f3();
                var pick = application.ShowViewStrategy.Windows.Last();
                // F3 opened a list of Categoria, the pick list.
                Assert.Equal(typeof(TesteSegurancaFentania.Module.BusinessObjects.ICategoria), Assert.IsType<ListView>(pick.View).ObjectTypeInfo.Type);
                pick.Close();
                // Setting an AllowEdit key to false makes the editor not editable.
                categoria.AllowEdit["ReadOnly20"] = false;
                // The window count, and the Kiwi20p window as the last one, must both be unchanged
                // after F3.
                int windows = application.ShowViewStrategy.Windows.Count();
                f3();
                Assert.Equal(windows, application.ShowViewStrategy.Windows.Count());
                Assert.Same(kiwi, application.ShowViewStrategy.Windows.Last());
                Assert.Empty(messages);
            });
        }

        /// <summary>Kiwi20p's window open with the Categoria Verdura20; Verdura20 renamed Abobora20 and saved in its own window:
        /// in Kiwi20p's window, the box reads Abobora20 after choosing it in the pick list, and, renamed again, after Refresh.</summary>
        [Fact]
        public void ALookupShowsTheNewNameOfItsRenamedObjectAfterAPickAndAfterRefresh() {
            var application = SetUpKiwi();
            Run(application, window => {
                Fentania.Editors.Win.FentaniaLookupEditor categoria;
                var kiwi = OpenKiwi(application, window, out categoria);
                Assert.Equal("Verdura20", categoria.Control.Text);
                Action<string> rename = name => {
                    // Opens the only Categoria, since the predicate must match exactly one row,
                    // and saves the new name in its own window.
                    var verdura = Open(application, window, "Categoria", c => true);
                    ((TesteSegurancaFentania.Module.BusinessObjects.ICategoria)verdura.View.CurrentObject).Descricao = name;
                    Click(verdura, "SaveAndClose");
                };
                rename("Abobora20");
                var edit = categoria.Control;
                // The last button of the edit is the pick button.
                edit.PerformClick(edit.Properties.Buttons.Last());
                var pick = application.ShowViewStrategy.Windows.Last();
                var list = (ListView)pick.View;
                list.CurrentObject = list.CollectionSource.List.Cast<TesteSegurancaFentania.Module.BusinessObjects.ICategoria>().Single();
                // Makes the row current and picks it, as the pick list's action does.
                pick.GetController<Fentania.Editors.Win.PickObjectsViewController>().PickObjectsAction.DoExecute();
                Assert.Equal("Abobora20", edit.Text);
                // Save commits the pick, so the later Refresh reloads from the store.
                Click(kiwi, "Save");
                rename("Cenoura20");
                Click(kiwi, "Refresh");
                // Refresh reloads the object, so the box shows the second rename.
                Assert.Equal("Cenoura20", edit.Text);
                Assert.Empty(messages);
            });
        }
    }
}
