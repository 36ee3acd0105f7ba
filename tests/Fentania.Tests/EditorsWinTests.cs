/*
 * Tests the Windows editors by building the application from the module list in the deployed
 * Windows config, plus the editor and demo modules, then opening a view in a window and driving
 * its control directly. Most tests follow the same path: SetUp, then create objects in an object
 * space, then Open, which optionally sets the member's editor type in the model, creates the
 * detail view and its window, and docks the control on the shared form. xUnit creates a fresh
 * instance for each test, so the temp folder, the form and the application belong to one test
 * only. Dispose undoes the process-wide state a test leaves behind: extra forms, the static
 * security flag, the demo module's project-loader subscription and the settings accessor
 * singleton. Object spaces are committed before a view opens wherever a list or lookup must load
 * the objects from the data store.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentania.Editors.Model;
using Fentania.Editors.Win;
using Fentania.Editors.Win.NumericPropertyEditors;
using Fentania.FeatureCenter;
using Fentania.FeatureCenter.Editors;
using Fentania.Security;
using Fentania.Win;
using Xunit;
using ListView = DevExpress.ExpressApp.ListView;

namespace Fentania.Tests {
    /// <summary>
    /// 043's editors (all but the banded grid) over 061's application, set up as its Main does with
    /// 043's module and the Feature Center demo module (whose objects have a member for each editor)
    /// added; the editor is named in the model, its detail view opened in a window of the
    /// application and shown on a form.
    /// </summary>
    public class EditorsWinTests : IDisposable {
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) gives each test instance its own
        /// folder, so the XML data file and the model differences never mix between tests. The
        /// constructor creates the folder and Dispose deletes it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-editors-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The single host form that Open and the explorer test dock controls into. Its fixed 900
        /// by 500 size gives the controls a real width and cell rectangles, which the
        /// coordinate-based clicks (ClickAt at Width - 5, the explorer's cell centre) depend on.
        /// </summary>
        readonly Form form = new Form { Size = new Size(900, 500) };
        /// <summary>
        /// Stays null until SetUp runs; Dispose checks for null before reading its modules.
        /// </summary>
        NorthwindWindowsFormsApplication application;

        public EditorsWinTests() {
            // Must exist before SetUp, because Setup points both the user model differences and
            // the XML data file into it.
            Directory.CreateDirectory(folder);
        }
        public void Dispose() {
            // Disposes every open form except the shared one, such as windows and popups a test
            // opened. ToArray takes a snapshot first, so the loop does not enumerate OpenForms
            // while disposing forms changes it.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) open.Dispose();
            form.Dispose();
            // SetUp turns this static flag on, so it is reset here rather than carried into the
            // next test in the process.
            FentaniaSecuritySystem.SinchronizeWithModel = false;
            // The demo module follows the project loader of the process; other tests' projects are not its.
            var module = application != null ? application.Modules.OfType<FeatureCenterModule>().SingleOrDefault() : null;
            if (module != null) {
                // The handler is non-public, so it is found by reflection. A delegate built for
                // the same instance and method compares equal to the subscribed one, and the
                // event's -= needs that equality to remove it.
                var handler = typeof(FeatureCenterModule).GetMethod("Project_CustomizeProjectInstance", BindingFlags.NonPublic | BindingFlags.Instance);
                Fentania.BC.Model.SafeThreadProjectLoader.Instance.CustomizeProjectInstance -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), module, handler);
            }
            // Disposes the static settings accessor if the application created one, and the next
            // line clears the reference so the next test starts without it.
            if (Fentania.BC.Settings.SettingsAccessor.Instance != null) Fentania.BC.Settings.SettingsAccessor.Instance.Dispose();
            Fentania.BC.Settings.SettingsAccessor.Instance = null;
            // Recursive delete removes Data.xml and any model difference files written during the
            // test.
            Directory.Delete(folder, true);
        }

        /// <summary>As Program.Main sets it up, with 043 and the demo module added.</summary>
        void SetUp() {
            // Resolves the config of the Windows application from a Fentania.Win folder beside the
            // test output directory, so the tests load the same modules the application does.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // Takes the first add element whose key is Modules and splits its value on semicolons,
            // then appends the editor and demo module names. Distinct drops a name the config
            // already lists, so a value "A;B;Fentania.FeatureCenter" yields A, B,
            // Fentania.FeatureCenter and Fentania.Editors.Win. If no such key exists, First
            // throws.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';')
                .Concat(new[] { "Fentania.Editors.Win", "Fentania.FeatureCenter" }).Distinct().ToArray();
            application = new NorthwindWindowsFormsApplication();
            // Modules are added between BeginInit and EndInit. Each assembly name expands to its
            // module types, and each type is instantiated and cast to ModuleBase.
            application.BeginInit();
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // The flag is switched on before Setup, so setup runs with it on; Dispose switches it
            // back off.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            // Model differences are written into the per-test folder, so model edits made by one
            // test do not reach another.
            application.UserModelDifferenceFilePath = folder;
            // The data file sits in the freshly created folder, so each test starts without stored
            // objects. The module names are passed to Setup as well.
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
        }

        /// <summary>The member's editor in the model is editorType; the object's detail view opens in a window and shows on the form.</summary>
        DetailView Open(IObjectSpace objectSpace, object obj, string member, Type editorType) {
            // Looks up the default detail view of the object's runtime type and edits its model
            // node before the view exists. The editor is chosen from the model when the view is
            // created, so the change must come first.
            var model = (IModelDetailView)application.Model.Views[application.FindDetailViewId(obj.GetType())];
            // A null editorType keeps the editor the model already assigns. The enum, lookup and
            // expression tests rely on this to check the default editor.
            if (editorType != null) ((IModelPropertyEditor)model.Items[member]).PropertyEditorType = editorType;
            var view = application.CreateDetailView(objectSpace, model, true, obj);
            // The view is put into a window before its controls are created, so the window's
            // controllers, such as the dialog and pick controllers, are attached to it.
            application.CreateWindow(TemplateContext.View, null, true).SetView(view);
            view.CreateControls();
            var control = (Control)view.Control;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            // Showing the form and pumping messages creates handles and lays the control out, so
            // later clicks, popups and row lookups act on a live control.
            form.Show();
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// Searches the whole control tree by name. Single throws if there is no such Button or
        /// more than one, which fails the test.
        /// </summary>
        static Button Button(Control parent, string name) {
            return parent.Controls.Find(name, true).OfType<Button>().Single();
        }

        [Fact]
        public void TheMultipleLookupPutsTheObjectsPickedInItsPopupIntoTheCollection() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var master = objectSpace.CreateObject<MultipleLookupByCheckBoxMasterObject>();
            // The three detail objects are committed before the view opens, so the popup's list
            // loads them from the store.
            foreach (var name in new[] { "Ann", "Bob", "Cid" }) objectSpace.CreateObject<MultipleLookupByCheckBoxDetailObject>().Name = name;
            objectSpace.CommitChanges();
            var view = Open(objectSpace, master, "DetailObjects", typeof(FentaniaMultipleLookupEditor));
            var edit = ((FentaniaMultipleLookupEditor)view.FindItem("DetailObjects")).Control;
            Assert.True(edit.Enabled);

            // ShowPopup creates and shows the popup form; its ListView and grid only exist after
            // this.
            edit.ShowPopup();
            var popup = edit.PopupForm;
            Assert.True(popup.Visible);
            var grid = (DevExpress.ExpressApp.Win.Editors.GridListEditor)popup.ListView.Editor;
            foreach (var name in new[] { "Ann", "Cid" }) {
                // Rows are found by name rather than by position, so the test does not depend on
                // the grid's sort order.
                grid.GridView.SelectRow(Enumerable.Range(0, grid.GridView.RowCount).Single(i => ((MultipleLookupByCheckBoxDetailObject)grid.GridView.GetRow(i)).Name == name));
            }
            Button(popup, "saAccept").PerformClick();

            Assert.False(popup.Visible);
            // Names are sorted before comparing, so the collection's order does not matter.
            Assert.Equal(new[] { "Ann", "Cid" }, master.DetailObjects.Cast<MultipleLookupByCheckBoxDetailObject>().Select(d => d.Name).OrderBy(n => n).ToArray());
            // The master's collection changed after the commit, so the object space reports
            // pending changes.
            Assert.True(objectSpace.IsModified);
            // Counts the semicolons in the shown text. A text such as "Ann;Cid;" splits into three
            // parts, which gives two.
            Assert.Equal(2, edit.Text.Split(';').Length - 1);
        }

        [Fact]
        public void TheNumericEditorsSpinByTheModelsStepWithinItsLimits() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<FentaniaSpinEditorsObject>();
            // The spin settings are written to the model before Open, because the editor takes
            // them when it is created. Starting from 0 with step 4 and limits 0 to 10, two spins
            // give 4 and then 8. A third would give 12, which the maximum caps at 10.
            var spin = Spin("Integer", "0", "10", "4", DefaultBoolean.True);
            var view = Open(objectSpace, obj, "Integer", typeof(FentaniaIntegerPropertyEditor));
            var edit = (SpinEdit)((PropertyEditor)view.FindItem("Integer")).Control;

            edit.DoSpin(true);
            edit.DoSpin(true);
            Assert.Equal(8, obj.Integer);
            edit.DoSpin(true);
            Assert.Equal(10, obj.Integer);
            // With UseSpin True, every button of the spin edit is visible.
            Assert.True(edit.Properties.Buttons.All(b => b.Visible));
        }

        [Fact]
        public void WithoutSpinTheNumericEditorHidesItsButtonsAndTakesNoStep() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<FentaniaSpinEditorsObject>();
            obj.Decimal = 2.5m;
            // UseSpin is False here, so the spin below leaves 2.5 unchanged and every button is
            // hidden. Typed text still reaches the property.
            Spin("Decimal", "0", "1000", "1", DefaultBoolean.False);
            var view = Open(objectSpace, obj, "Decimal", typeof(FentaniaDecimalPropertyEditor));
            var edit = (SpinEdit)((PropertyEditor)view.FindItem("Decimal")).Control;

            edit.DoSpin(true);
            Assert.Equal(2.5m, obj.Decimal);
            Assert.True(edit.Properties.Buttons.All(b => !b.Visible));
            edit.Text = "7.25";
            Assert.Equal(7.25m, obj.Decimal);
        }

        /// <summary>The spin settings of the member's item in the object's detail view model.</summary>
        IModelMemberSpinEdit Spin(string member, string min, string max, string increment, DefaultBoolean useSpin) {
            // Casts the detail view item to the spin extension of the model. The limits and
            // increment are set as strings.
            var item = (IModelMemberSpinEdit)((IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(FentaniaSpinEditorsObject))]).Items[member];
            item.MinValue = min;
            item.MaxValue = max;
            item.Increment = increment;
            item.UseSpin = useSpin;
            return item;
        }

        [Fact]
        public void TheViewIdEditorOffersTheViewsOfItsTypeAndStoresTheChosenId() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<ViewIdPropertyEditorObject>();
            // A stored id that names no view is shown as an empty edit value rather than as the
            // raw text.
            obj.View = "NoSuchView";
            var view = Open(objectSpace, obj, "View", typeof(WinViewIdPropertyEditor));
            var edit = (LookUpEdit)((PropertyEditor)view.FindItem("View")).Control;

            Assert.Equal(string.Empty, edit.EditValue);
            // The lookup's data source holds ViewsDataSource entries. The test checks that they
            // include the object's own detail view and that every entry is a detail view.
            var offered = ((IEnumerable)edit.Properties.DataSource).Cast<ViewIdPropertyEditorHelper.ViewsDataSource>().ToList();
            Assert.Contains(offered, v => v.Id == "ViewIdPropertyEditorObject_DetailView");
            Assert.All(offered, v => Assert.Equal(ViewType.DetailView, v.ViewType));
            // Setting EditValue writes the id through to the object, and the edit shows the id as
            // its text.
            edit.EditValue = "ViewIdPropertyEditorObject_DetailView";
            Assert.Equal("ViewIdPropertyEditorObject_DetailView", obj.View);
            Assert.Equal("ViewIdPropertyEditorObject_DetailView", edit.Text);
        }

        [Fact]
        public void ThePercentageProgressShowsTheNumberAsAPercentBar() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<FentaniaSpinEditorsObject>();
            obj.Integer = 42;
            var view = Open(objectSpace, obj, "Integer", typeof(PercentageProgressEditor));
            var bar = (PercentageProgressBarControl)((PropertyEditor)view.FindItem("Integer")).Control;

            // The bar shows the integer as its position, in percent view, with a maximum of 100.
            Assert.Equal(42, bar.Position);
            Assert.True(bar.Properties.PercentView);
            Assert.Equal(100, bar.Properties.Maximum);
            // Changing the property afterwards moves the bar with no explicit read, so the editor
            // follows the object's changes.
            obj.Integer = 70;
            Assert.Equal(70, bar.Position);
        }

        [Fact]
        public void TheSourceCodeEditorWritesTheCodeTypedIntoIt() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<ViewIdPropertyEditorObject>();
            obj.Name = "class A {}";
            var view = Open(objectSpace, obj, "Name", typeof(SourceCodeEditor));
            var edit = ((SourceCodeEditor)view.FindItem("Name")).Control;
            // The source code control hosts exactly one TextBox; Single fails the test otherwise.
            var text = edit.Controls.OfType<TextBox>().Single();

            Assert.Equal("class A {}", text.Text);
            // Moving the caret to the end and replacing the empty selection appends text. The
            // resulting text reaches the object's Name.
            text.SelectionStart = text.TextLength;
            text.SelectedText = " class B {}";
            Assert.Equal("class A {} class B {}", obj.Name);
            // The control reserves a minimum height of at least 100 pixels.
            Assert.True(edit.MinimumSize.Height >= 5 * 20);
        }

        [Fact]
        public void TheLabelEditorShowsTheTextReadOnly() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<ViewIdPropertyEditorObject>();
            obj.Name = "Shown only";
            var view = Open(objectSpace, obj, "Name", typeof(LabelPropertyEditor));
            // The label editor's control is a LabelControl carrying the text. Its auto-size mode
            // is None.
            var label = (LabelControl)((PropertyEditor)view.FindItem("Name")).Control;

            Assert.Equal("Shown only", label.Text);
            Assert.Equal(LabelAutoSizeMode.None, label.AutoSizeMode);
        }

        /// <summary>A left click at x of the control (a text edit's click lands on its text box).</summary>
        static void ClickAt(Control control, int x) {
            // A text edit receives mouse input on its inner TextBox, so the click goes there when
            // one exists. OnMouseClick is protected, so reflection raises MouseClick with no real
            // input, at x and a fixed y of 5.
            var target = control.Controls.OfType<TextBox>().FirstOrDefault() ?? control;
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0) });
        }

        [Fact]
        public void TheExpressionEditorsButtonOpensTheFullEditorWhoseAcceptedExpressionIsWritten() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<ExpressionObject>();
            obj.Type = typeof(FentaniaSpinEditorsObject);
            obj.Expression = "[Integer] + 1";
            // No editor type is set, so the model's default editor for Expression is used.
            var view = Open(objectSpace, obj, "Expression", null);
            var edit = (Control)((PropertyEditor)view.FindItem("Expression")).Control;
            // The window count is taken first, so the test can tell whether a click opened a
            // window.
            int windows = application.ShowViewStrategy.Windows.Count;

            // A click 5 pixels from the left edge opens no window. A click 5 pixels from the right
            // edge opens the full editor, the newest window in the strategy's list.
            ClickAt(edit, 5);
            Assert.Equal(windows, application.ShowViewStrategy.Windows.Count);
            ClickAt(edit, edit.Width - 5);
            var dialog = application.ShowViewStrategy.Windows.Last();
            var full = (Fentania.Editors.Win.Expression.FullExpressionPropertyEditor)((DetailView)dialog.View).FindItem("Expression");
            ((DetailView)dialog.View).CreateControls();
            Assert.Equal("[Integer] + 1", full.ExpressionMemoEdit.Text);
            full.ExpressionMemoEdit.Text = "[Integer] * [Long]";
            // Executing the dialog's accept action writes the edited expression back to the object
            // and to the small editor's text.
            dialog.GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.DoExecute();

            Assert.Equal("[Integer] * [Long]", obj.Expression);
            Assert.Equal("[Integer] * [Long]", edit.Text);
        }

        /// <summary>A master with three detail objects (Ann, Bob, Cid), its detail view showing DetailObjects in the multiple lookup.</summary>
        FentaniaMultipleLookupEdit OpenMultipleLookup(out MultipleLookupByCheckBoxMasterObject master, out IObjectSpace objectSpace) {
            // Shared setup for the multiple lookup tests: three detail objects committed, and the
            // master's DetailObjects shown in the multiple lookup editor.
            SetUp();
            objectSpace = application.CreateObjectSpace();
            master = objectSpace.CreateObject<MultipleLookupByCheckBoxMasterObject>();
            foreach (var name in new[] { "Ann", "Bob", "Cid" }) objectSpace.CreateObject<MultipleLookupByCheckBoxDetailObject>().Name = name;
            objectSpace.CommitChanges();
            var view = Open(objectSpace, master, "DetailObjects", typeof(FentaniaMultipleLookupEditor));
            return ((FentaniaMultipleLookupEditor)view.FindItem("DetailObjects")).Control;
        }

        [Fact]
        public void TypingIntoTheMultipleLookupOpensItsPopupSearchingForTheText() {
            MultipleLookupByCheckBoxMasterObject master;
            IObjectSpace objectSpace;
            var edit = OpenMultipleLookup(out master, out objectSpace);
            var text = edit.Controls.OfType<TextBox>().Single();

            // OnKeyPress is protected, so reflection raises it on the inner text box with 'b'. The
            // popup opens, and its grid lists only Bob.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { new KeyPressEventArgs('b') });
            Assert.True(edit.PopupForm.Visible);
            var grid = (DevExpress.ExpressApp.Win.Editors.GridListEditor)edit.PopupForm.ListView.Editor;
            Assert.Equal(new[] { "Bob" }, Enumerable.Range(0, grid.GridView.RowCount).Select(i => ((MultipleLookupByCheckBoxDetailObject)grid.GridView.GetRow(i)).Name).ToArray());
        }

        [Fact]
        public void ClearEmptiesTheCollectionAndClosingWithoutAChoiceKeepsIt() {
            MultipleLookupByCheckBoxMasterObject master;
            IObjectSpace objectSpace;
            var edit = OpenMultipleLookup(out master, out objectSpace);
            ((IList)master.DetailObjects).Add(objectSpace.GetObjects<MultipleLookupByCheckBoxDetailObject>().Cast<object>().First());

            edit.ShowPopup();
            // Closing the popup with Cancel leaves the collection as it was, at one object.
            edit.ClosePopup(PopupCloseMode.Cancel);
            Assert.Equal(1, master.DetailObjects.Count);
            edit.ShowPopup();
            // The saClear button empties the collection, closes the popup and clears the edit's
            // text.
            Button(edit.PopupForm, "saClear").PerformClick();
            Assert.False(edit.PopupForm.Visible);
            Assert.Equal(0, master.DetailObjects.Count);
            Assert.Equal(string.Empty, edit.Text);
        }

        /// <summary>An expression object over the spin editors' object, its full editor opened by the expression editor's button.</summary>
        Fentania.Editors.Win.Expression.FullExpressionPropertyEditor OpenFullExpression(string expression, out ExpressionObject obj, out Window dialog) {
            // Shared setup for the full editor tests: an expression over the spin editors' object,
            // the small editor's right-edge click, then the newest window's Expression item with
            // its controls created.
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            obj = objectSpace.CreateObject<ExpressionObject>();
            obj.Type = typeof(FentaniaSpinEditorsObject);
            obj.Expression = expression;
            var view = Open(objectSpace, obj, "Expression", null);
            var edit = (Control)((PropertyEditor)view.FindItem("Expression")).Control;
            ClickAt(edit, edit.Width - 5);
            dialog = application.ShowViewStrategy.Windows.Last();
            var full = (Fentania.Editors.Win.Expression.FullExpressionPropertyEditor)((DetailView)dialog.View).FindItem("Expression");
            ((DetailView)dialog.View).CreateControls();
            return full;
        }

        [Fact]
        public void AnInvalidExpressionKeepsTheFullEditorOpenAndTheOldExpression() {
            ExpressionObject obj;
            Window dialog;
            var full = OpenFullExpression("[Integer] + 1", out obj, out dialog);

            // The text is not a valid expression. Accepting it leaves the dialog with its view and
            // keeps the old expression on the object.
            full.ExpressionMemoEdit.Text = "[Integer] + + (";
            dialog.GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.DoExecute();
            Assert.NotNull(dialog.View);
            Assert.Equal("[Integer] + 1", obj.Expression);
        }

        [Fact]
        public void AnEditInTheFullEditorIsReportedOnceAfterTheValueIsReadAgain() {
            ExpressionObject obj;
            Window dialog;
            var full = OpenFullExpression("[Integer] + 1", out obj, out dialog);
            // The value is read again before subscribing. One text edit afterwards must raise
            // ControlValueChanged exactly once.
            full.ReadValue();
            int changes = 0;
            full.ControlValueChanged += delegate { changes++; };

            full.ExpressionMemoEdit.Text = "[Integer] + 2";
            Assert.Equal(1, changes);
        }

        [Fact]
        public void TheFullEditorOpensWithTheCaretAfterTheExpression() {
            ExpressionObject obj;
            Window dialog;
            var full = OpenFullExpression("[Integer] + 1", out obj, out dialog);

            // The caret opens at the end, at 13, the length of "[Integer] + 1". Pasting "0" there
            // gives "[Integer] + 10".
            Assert.Equal("[Integer] + 1".Length, full.ExpressionMemoEdit.SelectionStart);
            full.ExpressionMemoEdit.Paste("0");
            Assert.Equal("[Integer] + 10", full.ExpressionMemoEdit.Text);
        }

        [Fact]
        public void TheFullEditorsLookupShowsARecordWithoutADefaultPropertyValue() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            // The record's Name is never set. Both objects are committed before the view opens, so
            // the lookup can load the record.
            var record = objectSpace.CreateObject<MultipleLookupByCheckBoxDetailObject>();
            var obj = objectSpace.CreateObject<ExpressionObject>();
            obj.Type = typeof(MultipleLookupByCheckBoxDetailObject);
            obj.Expression = "[Name]";
            objectSpace.CommitChanges();
            var edit = (Control)((PropertyEditor)Open(objectSpace, obj, "Expression", null).FindItem("Expression")).Control;
            ClickAt(edit, edit.Width - 5);
            var dialog = application.ShowViewStrategy.Windows.Last();
            var full = (Fentania.Editors.Win.Expression.FullExpressionPropertyEditor)((DetailView)dialog.View).FindItem("Expression");
            ((DetailView)dialog.View).CreateControls();
            // The search lookup is a private field, so reflection reads it.
            var lookup = (SearchLookUpEdit)typeof(Fentania.Editors.Win.Expression.FullExpressionPropertyEditor).GetField("_lookupFindEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(full);

            lookup.EditValue = record;
            // A record with no value for its display member shows as empty text.
            Assert.Equal(string.Empty, lookup.Text);
        }

        [Fact]
        public void TheFullEditorsGreaterOrEqualButtonPastesAnOperatorThatIsAccepted() {
            ExpressionObject obj;
            Window dialog;
            var full = OpenFullExpression("[Integer]", out obj, out dialog);

            // The caret goes to the end. The private operator button is read by reflection and
            // clicked, and then "21" is pasted. "[Integer]" plus the operator's " >= " plus "21"
            // is the asserted text, which accepting writes to the object.
            full.ExpressionMemoEdit.SelectionStart = full.ExpressionMemoEdit.Text.Length;
            var button = (Button)typeof(Fentania.Editors.Win.Expression.FullExpressionPropertyEditor).GetField("_largerEqualButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(full);
            button.PerformClick();
            full.ExpressionMemoEdit.Paste("21");
            Assert.Equal("[Integer] >= 21", full.ExpressionMemoEdit.Text);
            dialog.GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.DoExecute();
            Assert.Equal("[Integer] >= 21", obj.Expression);
        }

        [Fact]
        public void TheFlagsEnumEditorCombinesTheCheckedValues() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<EnumPropertyEditorObject>();
            // Monday is set before Open, so the popup's checked list starts with Monday ticked.
            obj.Day = MyDaysOfWeek.Monday;
            var view = Open(objectSpace, obj, "Day", typeof(WinEnumPropertyEditor));
            var edit = (CheckComboBoxEdit)((PropertyEditor)view.FindItem("Day")).Control;

            edit.ShowPopup();
            var list = edit.Control;
            Assert.True(list.GetItemChecked(Index(list, MyDaysOfWeek.Monday)));
            // Items are found by their value, not by position. Ticking Friday and closing the
            // popup writes Monday | Friday to the flags property.
            list.SetItemChecked(Index(list, MyDaysOfWeek.Friday), true);
            edit.ClosePopup();
            Assert.Equal(MyDaysOfWeek.Monday | MyDaysOfWeek.Friday, obj.Day);
        }

        [Fact]
        public void AViewShowingTheFlagsEnumAsACheckedListCloses() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<EnumPropertyEditorObject>();
            obj.Day = MyDaysOfWeek.Monday;
            var model = (IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(EnumPropertyEditorObject))];
            ((IModelEditorTypeExtension)model.Items["Day"]).EnumViewType = enumViewType.CheckedList;
            var view = Open(objectSpace, obj, "Day", typeof(WinEnumPropertyEditor));
            Assert.IsType<CheckedListBoxControl>(((PropertyEditor)view.FindItem("Day")).Control);

            view.Dispose();
        }

        static int Index(CheckedListBoxControl list, object value) {
            // Single throws unless exactly one item has that value.
            return Enumerable.Range(0, list.ItemCount).Single(i => Equals(list.GetItemValue(i), value));
        }

        [Fact]
        public void TheEnumEditorWritesTheChosenValue() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<EnumPropertyEditorObject>();
            // The default editor for Subject must be FentaniaEnumEditor. The item is chosen by its
            // displayed text, and choosing it writes Mathematics.
            var view = Open(objectSpace, obj, "Subject", null);
            var editor = view.FindItem("Subject");
            Assert.IsType<FentaniaEnumEditor>(editor);
            var combo = ((FentaniaEnumEditor)editor).Control;
            combo.SelectedItem = combo.Items.Cast<object>().Single(i => i.ToString() == "Mathematics");
            Assert.Equal(Subject.Mathematics, obj.Subject);
        }

        [Fact]
        public void TheLookupsPickButtonChoosesFromAListAndItsDetailButtonOpensTheObject() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var owner = objectSpace.CreateObject<VerticalGridPropertyEditorObject>();
            owner.Name = "owner";
            var other = objectSpace.CreateObject<VerticalGridPropertyEditorObject>();
            other.Name = "other";
            objectSpace.CommitChanges();
            var view = Open(objectSpace, owner, "AnotherObject", null);
            var editor = (FentaniaLookupEditor)view.FindItem("AnotherObject");
            var edit = editor.Control;

            // The last button of the lookup opens the pick list. Making "other" current and
            // executing the pick action sets the reference and the shown text.
            edit.PerformClick(edit.Properties.Buttons[edit.Properties.Buttons.Count - 1]);
            var pick = application.ShowViewStrategy.Windows.Last();
            var list = (ListView)pick.View;
            list.CurrentObject = list.CollectionSource.List.Cast<VerticalGridPropertyEditorObject>().Single(o => o.Name == "other");
            pick.GetController<PickObjectsViewController>().PickObjectsAction.DoExecute();
            Assert.Same(other, owner.AnotherObject);
            Assert.Equal("other", edit.Text);

            // The second-to-last button opens the referenced object's detail view. It loads the
            // object in an object space other than the owner's.
            edit.PerformClick(edit.Properties.Buttons[edit.Properties.Buttons.Count - 2]);
            var detail = (DetailView)application.ShowViewStrategy.Windows.Last().View;
            Assert.Equal("other", ((VerticalGridPropertyEditorObject)detail.CurrentObject).Name);
            Assert.NotSame(objectSpace, detail.ObjectSpace);
        }

        [Fact]
        public void TheVerticalGridShowsTheReferencedObjectsMembersAsRows() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<VerticalGridPropertyEditorObject>();
            obj.Name = "first";
            obj.Count = 3;
            var view = Open(objectSpace, obj, "ThisObject", typeof(VerticalGridPropertyEditor));
            var grid = (DevExpress.XtraVerticalGrid.VGridControl)((PropertyEditor)view.FindItem("ThisObject")).Control;

            // Flattens the top rows and their direct children only; rows nested deeper are not
            // collected. The assertions look for a Name row and a Main category.
            var rows = grid.Rows.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>().SelectMany(r => new[] { r }.Concat(r.ChildRows.Cast<DevExpress.XtraVerticalGrid.Rows.BaseRow>())).ToList();
            Assert.Contains(rows, r => r.Properties.FieldName == "Name");
            Assert.Contains(rows, r => r is DevExpress.XtraVerticalGrid.Rows.CategoryRow && r.Properties.Caption == "Main");
        }

        /// <summary>A root node with the children a and b in the demo's first hierarchy.</summary>
        void CreateHierarchy() {
            // The object space is disposed after the commit, so later views read the nodes from
            // the data store in object spaces of their own.
            using (var objectSpace = application.CreateObjectSpace()) {
                var root = objectSpace.CreateObject<XPOIHierarchyNodeObject>();
                root.Name = "root";
                foreach (var name in new[] { "a", "b" }) {
                    var child = objectSpace.CreateObject<XPOIHierarchyNodeObject>();
                    child.Name = name;
                    // The children are linked to the root through Parent1.
                    child.Parent1 = root;
                }
                objectSpace.CommitChanges();
            }
        }

        [Fact]
        public void TheHierarchyListShowsTheNodesOfTheCurrentHierarchyAsATree() {
            SetUp();
            CreateHierarchy();
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(XPOIHierarchyNodeObject), true);
            application.CreateWindow(TemplateContext.View, null, true).SetView(listView);
            var editor = Assert.IsType<WinHierarchyNodeListEditor>(listView.Editor);
            listView.CreateControls();
            // The hierarchy name is set after the controls exist. The tree then holds exactly one
            // top node, root, and expanding it shows a and b.
            editor.CurrentHierarchyName = "Hierarchy1";
            var tree = editor.TreeList;

            var top = tree.Nodes.Cast<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single();
            Assert.Equal("root", ((XPOIHierarchyNodeObject)top.Object).Name);
            top.Expanded = true;
            Assert.Equal(new[] { "a", "b" }, top.Nodes.Cast<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Select(n => ((XPOIHierarchyNodeObject)n.Object).Name).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void TheCheckBoxColumnTicksRowsAndTheSelectionFollowsTheTicks() {
            SetUp();
            using (var objectSpace = application.CreateObjectSpace()) {
                foreach (var name in new[] { "Ann", "Bob", "Cid" }) objectSpace.CreateObject<MultipleLookupByCheckBoxDetailObject>().Name = name;
                objectSpace.CommitChanges();
            }
            ((IModelListViewMultipleLookup)application.Model.Views[application.FindListViewId(typeof(MultipleLookupByCheckBoxDetailObject))]).MultipleLookupByCheckboxes = true;
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(MultipleLookupByCheckBoxDetailObject), true);
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(listView);
            listView.CreateControls();
            var view = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)listView.Editor).GridView;
            var controller = window.GetController<GridViewMultipleSelectByCheckBoxController>();
            Func<string, int> row = name => Enumerable.Range(0, view.RowCount).Single(i => ((MultipleLookupByCheckBoxDetailObject)view.GetRow(i)).Name == name);

            // Ticking Bob's cell in the controller's column selects exactly that row. Ticking Ann
            // and unticking Bob then leaves Ann as the controller's only selected object and the
            // only selected row.
            view.SetRowCellValue(row("Bob"), GridViewMultipleSelectByCheckBoxController.SelectedColumnName, true);
            Assert.Equal(new[] { row("Bob") }, view.GetSelectedRows());
            Assert.Equal(true, view.GetRowCellValue(row("Bob"), GridViewMultipleSelectByCheckBoxController.SelectedColumnName));
            view.SetRowCellValue(row("Ann"), GridViewMultipleSelectByCheckBoxController.SelectedColumnName, true);
            view.SetRowCellValue(row("Bob"), GridViewMultipleSelectByCheckBoxController.SelectedColumnName, false);
            Assert.Equal(new[] { "Ann" }, controller.SelectedObjects.Cast<MultipleLookupByCheckBoxDetailObject>().Select(o => o.Name).ToArray());
            Assert.Equal(new[] { row("Ann") }, view.GetSelectedRows());
        }

        [Fact]
        public void InCheckBoxModeTheMultipleLookupTicksTheStoredObjectsAndWritesTheTickedOnes() {
            SetUp();
            ((IModelListViewMultipleLookup)application.Model.Views[application.FindLookupListViewId(typeof(MultipleLookupByCheckBoxDetailObject))]).MultipleLookupByCheckboxes = true;
            var objectSpace = application.CreateObjectSpace();
            var master = objectSpace.CreateObject<MultipleLookupByCheckBoxMasterObject>();
            foreach (var name in new[] { "Ann", "Bob", "Cid" }) objectSpace.CreateObject<MultipleLookupByCheckBoxDetailObject>().Name = name;
            ((IList)master.DetailObjects).Add(objectSpace.GetObjects<MultipleLookupByCheckBoxDetailObject>().Cast<MultipleLookupByCheckBoxDetailObject>().Single(o => o.Name == "Ann"));
            objectSpace.CommitChanges();
            var view = Open(objectSpace, master, "DetailObjects", typeof(FentaniaMultipleLookupEditor));
            var edit = ((FentaniaMultipleLookupEditor)view.FindItem("DetailObjects")).Control;

            edit.ShowPopup();
            var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)edit.PopupForm.ListView.Editor).GridView;
            Func<string, int> row = name => Enumerable.Range(0, grid.RowCount).Single(i => ((MultipleLookupByCheckBoxDetailObject)grid.GetRow(i)).Name == name);
            Assert.Equal(true, grid.GetRowCellValue(row("Ann"), GridViewMultipleSelectByCheckBoxController.SelectedColumnName));
            // Ticking Cid and accepting writes the ticked rows, so the collection becomes Ann and
            // Cid.
            grid.SetRowCellValue(row("Cid"), GridViewMultipleSelectByCheckBoxController.SelectedColumnName, true);
            Button(edit.PopupForm, "saAccept").PerformClick();

            Assert.Equal(new[] { "Ann", "Cid" }, master.DetailObjects.Cast<MultipleLookupByCheckBoxDetailObject>().Select(d => d.Name).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void TheTabbedEditorShowsTheObjectInTheDetailViewOfTheChosenTab() {
            SetUp();
            var modelClass = application.Model.BOModel.GetClass(typeof(TabbedDetailPropertyEditorObject));
            // The demo hides ThisObject from its detail view; the test shows it.
            var itemNode = ((IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(TabbedDetailPropertyEditorObject))]).Items.AddNode<IModelPropertyEditor>("ThisObject");
            itemNode.PropertyName = "ThisObject";
            var item = (IModelTabbedDetailPropertyEditor)itemNode;
            foreach (var id in new[] { "Names", "Contacts" }) {
                var tabView = application.Model.Views.AddNode<IModelDetailView>("Tab_" + id);
                tabView.ModelClass = modelClass;
                tabView.Caption = id;
                item.Tabs.AddNode<IModelTabbedDetailPropertyEditorTab>(id).DetailView = tabView;
                // Only the first tab's view becomes the item's view. On "Names", View is null or
                // the parent view, so it is set to Tab_Names. On "Contacts", View is already
                // Tab_Names, so it stays.
                if (itemNode.View == null || itemNode.View.Id == itemNode.ParentView.Id) itemNode.View = tabView;
            }
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<TabbedDetailPropertyEditorObject>();
            obj.FirstName = "Ann";
            var view = Open(objectSpace, obj, "ThisObject", typeof(WinTabbedDetailPropertyEditor));
            var editor = (WinTabbedDetailPropertyEditor)view.FindItem("ThisObject");

            // The tab panel lists the tabs in model order, and the first tab's view is shown.
            Assert.Equal(new[] { "Names", "Contacts" }, editor.Control.TabsPanel.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal("Tab_Names", editor.DetailView.Id);
            // Selecting the second node switches the inner view to Tab_Contacts while keeping the
            // same object.
            editor.Control.TabsPanel.SelectedNode = editor.Control.TabsPanel.Nodes[1];
            Assert.Equal("Tab_Contacts", editor.DetailView.Id);
            Assert.Same(obj, editor.DetailView.CurrentObject);

            // A template that a TemplateCreating handler supplies is the one the editor shows.
            var own = new TabbedDetailPropertyEditorTemplate();
            // A second view is built from the same parent model. The TemplateCreating handler is
            // attached before the window and controls exist, so it runs when the template is
            // created.
            var second = application.CreateDetailView(objectSpace, (IModelDetailView)itemNode.ParentView, true, obj);
            var secondEditor = (WinTabbedDetailPropertyEditor)second.FindItem("ThisObject");
            secondEditor.TemplateCreating += (sender, e) => e.Template = own;
            application.CreateWindow(TemplateContext.View, null, true).SetView(second);
            second.CreateControls();
            Assert.Same(own, secondEditor.Control);
        }

        [Fact]
        public void TheExplorerListShowsOneLevelAndAClickOnAFolderOpensIt() {
            SetUp();
            CreateHierarchy();
            ((IModelListView)application.Model.Views[application.FindListViewId(typeof(XPOIHierarchyNodeObject))]).EditorType = typeof(WinExplorerListEditor);
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(XPOIHierarchyNodeObject), true);
            application.CreateWindow(TemplateContext.View, null, true).SetView(listView);
            var editor = (WinExplorerListEditor)listView.Editor;
            // Here the hierarchy name is set before CreateControls.
            editor.CurrentHierarchyName = "Hierarchy1";
            listView.CreateControls();
            var grid = editor.Grid;
            // The grid is docked on the shown form, so its cells have real rectangles for the
            // click below.
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show();
            Application.DoEvents();
            Func<string[]> rows = () => Enumerable.Range(0, editor.GridView.RowCount).Select(i => ((XPOIHierarchyNodeObject)editor.GridView.GetRow(i)).Name).OrderBy(n => n).ToArray();

            // Only the top level is listed, which is the root alone.
            Assert.Equal(new[] { "root" }, rows());
            // This local folder, the folder column's index, hides the field of the same name
            // within this method.
            var folder = editor.GridView.Columns.First(c => c.Name == "columnFolder").GridColumnCore.Index;
            Assert.NotNull(editor.GridView.GetRowCellValue(0, editor.GridView.Columns.First(c => c.Name == "columnFolder")));
            // Takes row 0's folder cell and raises a click at its centre through the protected
            // OnMouseClick. The grid then lists a and b, and the root becomes the current node.
            var cell = grid.GetCellDisplayRectangle(folder, 0, false);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
            Assert.Equal(new[] { "a", "b" }, rows());
            Assert.Equal("root", ((XPOIHierarchyNodeObject)editor.CurrentNode).Name);
        }
    }
}
