/*
 * Exercises AdvancedBandedListEditor in a Windows Forms application built the way the Win program
 * builds its own. Its module list comes from that program's config file, with the Win editors and
 * Feature Center modules added. SetUp sets up the application, points the demo list view at the
 * banded editor and commits one demo object per given name. Open then creates a list view in a new
 * window and shows its grid on a shared form. The tests check band layout, layout saved into the
 * model, column removal and addition, appearance colouring, click handling, where the context menu
 * may show, and the plus key in a checkbox-selection GridListEditor. Dispose undoes the
 * process-wide state SetUp leaves behind.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Fentania.CustomAppearances;
using Fentania.Editors.Win;
using Fentania.Editors.Model;
using Fentania.Editors.Win.Model;
using Fentania.FeatureCenter;
using Fentania.FeatureCenter.Editors;
using Fentania.Security;
using Fentania.Win;
using Xunit;
using ListView = DevExpress.ExpressApp.ListView;

namespace Fentania.Tests {
    /// <summary>
    /// 043's banded grid list editor (AdvancedBandedListEditor) over 061's application, set up as its
    /// Main does with 043's module and the Feature Center demo module (whose
    /// AdvancedBandedListEditorObject names a band for each member) added, its list view opened in a
    /// window of the application.
    /// </summary>
    public class EditorsWinGridTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-grid-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One form per test. A reopened grid is added next to the first, so every grid a test
        /// opens stays on screen.
        /// </summary>
        readonly Form form = new Form { Size = new Size(900, 400) };
        /// <summary>
        /// Set by SetUp; Dispose checks it for null in case a test stopped before SetUp finished.
        /// </summary>
        NorthwindWindowsFormsApplication application;

        public EditorsWinGridTests() {
            // Also reset on entry, so statics left by tests of other classes do not reach this
            // setup.
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
        }
        public void Dispose() {
            form.Dispose();
            WinTestStatics.Reset();
            // The demo module follows the project loader of the process; other tests' projects are not its.
            var module = application != null ? application.Modules.OfType<FeatureCenterModule>().SingleOrDefault() : null;
            if (module != null) {
                // The handler is private, so it is found by reflection. A delegate with the same
                // target and method compares equal to the subscribed one, which lets -= remove it.
                var handler = typeof(FeatureCenterModule).GetMethod("Project_CustomizeProjectInstance", BindingFlags.NonPublic | BindingFlags.Instance);
                Fentania.BC.Model.SafeThreadProjectLoader.Instance.CustomizeProjectInstance -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), module, handler);
            }
            // The settings accessor is a static singleton; it is disposed and cleared so the next
            // SetUp creates its own.
            if (Fentania.BC.Settings.SettingsAccessor.Instance != null) Fentania.BC.Settings.SettingsAccessor.Instance.Dispose();
            Fentania.BC.Settings.SettingsAccessor.Instance = null;
            Directory.Delete(folder, true);
        }

        /// <summary>As Program.Main sets it up, with 043 and the demo module added; the demo list view shows the banded editor.</summary>
        void SetUp(params string[] names) {
            // The Win program's config sits in a Fentania.Win folder beside the test output. Its
            // "Modules" app setting lists module assemblies separated by ';'.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // Distinct drops a name the config already lists. For example,
            // "A;Fentania.Editors.Win" plus the two extras gives A, Fentania.Editors.Win and
            // Fentania.FeatureCenter.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';')
                .Concat(new[] { "Fentania.Editors.Win", "Fentania.FeatureCenter" }).Distinct().ToArray();
            application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            // Each assembly name yields its module types, and each type is created and added
            // between BeginInit and EndInit.
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // This static flag is set before Setup, so the security system is in that mode while
            // the model is built.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            // User model differences go into the temp folder, so layout changes saved in one test
            // do not reach another.
            application.UserModelDifferenceFilePath = folder;
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            ((IModelListView)application.Model.Views["AdvancedBandedListEditorObject_ListView"]).EditorType = typeof(AdvancedBandedListEditor);
            using (var objectSpace = application.CreateObjectSpace()) {
                foreach (var name in names) {
                    var item = objectSpace.CreateObject<AdvancedBandedListEditorObject>();
                    item.Name1 = name;
                    // Name3 is derived from Name1; for "first" it is "first 3", the value the
                    // AddColumn test reads back.
                    item.Name3 = name + " 3";
                }
                objectSpace.CommitChanges();
            }
        }

        /// <summary>The demo list view in a window of the application, its grid shown on a form.</summary>
        ListView Open(Type objectType = null) {
            // With no type given, the demo class's list view is opened.
            var listView = application.CreateListView(application.CreateObjectSpace(), objectType ?? typeof(AdvancedBandedListEditorObject), true);
            // The view is placed in a window before CreateControls, so it has a frame when its
            // controls are built.
            application.CreateWindow(TemplateContext.View, null, true).SetView(listView);
            listView.CreateControls();
            var grid = (GridControl)listView.Editor.Control;
            // Filling the 900 by 400 form and pumping messages with DoEvents lays the grid out.
            // Only then do cells have the screen rectangles that CellCenter and the click tests
            // use.
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show();
            Application.DoEvents();
            return listView;
        }

        static AdvBandedGridView View(ListView listView) {
            return ((AdvancedBandedListEditor)listView.Editor).GridView;
        }

        static string[] Band(AdvBandedGridView view, string caption) {
            // Lists a band's field names row by row, then left to right. Single throws if no band,
            // or more than one, has the caption.
            return view.Bands.Single(b => b.Caption == caption).Columns.OrderBy(c => c.RowIndex).ThenBy(c => c.ColVIndex).Select(c => c.FieldName).ToArray();
        }

        static Point CellCenter(GridControl grid, string fieldName, int row) {
            // Finds the grid column whose header ends with the field name, since headers are the
            // band caption, a line break and the name. For example, a rectangle at (100, 40) sized
            // 80 by 20 gives the point (140, 50).
            var rectangle = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText.EndsWith(fieldName)).Index, row, false);
            return new Point(rectangle.X + rectangle.Width / 2, rectangle.Y + rectangle.Height / 2);
        }

        [Fact]
        public void TheListViewShowsItsRowsInTheBandsTheMembersName() {
            SetUp("first", "second");
            var listView = Open();
            var view = View(listView);

            // The demo class's members name three bands, and the grid shows them in that order.
            Assert.Equal(new[] { "Band_1", "Band_2", "Band_3" }, view.Bands.Select(b => b.Caption).ToArray());
            Assert.Equal(new[] { "Name3", "Name4" }, Band(view, "Band_2"));
            Assert.Equal(2, view.RowCount);
            var header = view.Columns.ColumnByName("Name3").GridColumnCore;
            Assert.Equal("Band_2" + Environment.NewLine + "Name3", header.HeaderText);
            // In the flat grid the column's header joins its band caption and name, and Name3 sits
            // at display position 2.
            Assert.Equal(2, header.DisplayIndex);
            // Focusing row 1 also moves the list view's CurrentObject, so the row's Name3 must
            // equal that object's Name1 plus " 3".
            view.FocusedRowHandle = view.GetRowHandle(1);
            var focused = (AdvancedBandedListEditorObject)listView.CurrentObject;
            Assert.Equal(focused.Name1 + " 3", view.GetRowCellValue(view.FocusedRowHandle, "Name3"));
        }

        [Fact]
        public void AListWhoseMembersNameNoBandShowsItsColumnsInOneDefaultBand() {
            SetUp();
            var model = (IModelListView)application.Model.Views["CustomAppearanceRule_ListView"];
            model.EditorType = typeof(AdvancedBandedListEditor);
            var view = View(Open(typeof(CustomAppearanceRule)));

            var band = Assert.Single(view.Bands);
            Assert.Equal("Default Band", band.Caption);
            // Model columns with a negative Index are hidden; a null Index counts as 0, so it is
            // shown. Every shown column lands in the one default band.
            Assert.Equal(model.Columns.Count(c => (c.Index ?? 0) >= 0), band.Columns.Count);
            Assert.All(band.Columns, c => Assert.True(c.GridColumnCore.Visible));
        }

        [Fact]
        public void TheBandLayoutTheUserMadeIsSavedIntoTheModelAndShownAgain() {
            SetUp("first");
            var listView = Open();
            var view = View(listView);
            var column = view.Columns.ColumnByName("Name3");
            // Moves Name3 into Band_1 on a second row and hides Band_3; SaveModel then writes the
            // layout into the list view's model.
            view.Bands.Single(b => b.Caption == "Band_1").Columns.Add(column);
            column.RowIndex = 1;
            view.Bands.Single(b => b.Caption == "Band_3").Visible = false;
            listView.SaveModel();

            var band = ((IModelListViewAdvancedBanded)listView.Model).Bands["Band_1"];
            Assert.Equal(new[] { "Row_0", "Row_1" }, band.Select(r => r.Caption).ToArray());
            Assert.Equal("Name3", band.Single(r => r.Index == 1).Single().Column.PropertyName);
            // The hidden band is stored with Index -1.
            Assert.Equal(-1, ((IModelListViewAdvancedBanded)listView.Model).Bands["Band_3"].Index);

            // The reopened grid is built from the saved model: Name3 now follows Name1 and Name2
            // in Band_1, on row 1.
            var reopened = View(Open());
            Assert.Equal(new[] { "Name1", "Name2", "Name3" }, Band(reopened, "Band_1"));
            Assert.Equal(1, reopened.Columns.ColumnByName("Name3").RowIndex);
            Assert.False(reopened.Bands.Single(b => b.Caption == "Band_3").Visible);
            Assert.DoesNotContain(reopened.GridControl.Columns.Cast<DataGridViewColumn>(), c => c.Visible && c.HeaderText.EndsWith("Name5"));
        }

        [Fact]
        public void ABandColumnSavedWithoutItsColumnIsLeftOutOfTheBand() {
            SetUp("first");
            var band = ((IModelListViewAdvancedBanded)application.Model.Views["AdvancedBandedListEditorObject_ListView"]).Bands["Band_1"];
            // A band column node with no Column link; building the band skips it, and Band_1 keeps
            // its two columns.
            band.First().AddNode<IModelListViewBandColumn>("Unlinked");

            Assert.Equal(new[] { "Name1", "Name2" }, Band(View(Open()), "Band_1"));
        }

        [Fact]
        public void RemoveColumnTakesTheColumnOutOfTheGridAndTheModelAndAddColumnBringsItBack() {
            SetUp("first");
            var listView = Open();
            var editor = (AdvancedBandedListEditor)listView.Editor;

            // Removing a column clears it from the banded view, from the model's Columns and from
            // the underlying grid's columns.
            editor.RemoveColumn("Name3");
            Assert.Null(editor.GridView.Columns.ColumnByName("Name3"));
            Assert.Null(listView.Model.Columns["Name3"]);
            Assert.DoesNotContain(editor.Grid.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText.EndsWith("Name3"));

            // AddColumn takes a model node, so the node is recreated first. The column it returns
            // shows the stored value "first 3" again.
            var model = listView.Model.Columns.AddNode<IModelColumn>("Name3");
            model.PropertyName = "Name3";
            var column = editor.AddColumn(model);
            Assert.Same(column, editor.GridView.Columns.ColumnByName("Name3"));
            Assert.Equal("first 3", editor.GridView.GetRowCellValue(0, column));
        }

        [Fact]
        public void RemovingAColumnTheGridLacksOrAddingOneTwiceIsRefused() {
            SetUp();
            var editor = (AdvancedBandedListEditor)Open().Editor;
            // An unknown property name is refused with ParamName "PropertyName", and so is adding
            // Name1 while the grid already has it.
            var error = Assert.Throws<ArgumentException>(() => editor.RemoveColumn("Missing"));
            Assert.StartsWith("The 'Missing' property is not registered.", error.Message);
            Assert.Equal("PropertyName", error.ParamName);
            Assert.Throws<ArgumentException>(() => editor.AddColumn(editor.Model.Columns["Name1"]));
        }

        [Fact]
        public void AnAppearanceRuleColoursTheCellsOfTheRowsItFits() {
            SetUp("plain", "urgent");
            using (var objectSpace = application.CreateObjectSpace()) {
                var rule = objectSpace.CreateObject<CustomAppearanceRule>();
                rule.CriteriaObjectType = typeof(AdvancedBandedListEditorObject);
                rule.Criteria = "[Name1] = 'urgent'";
                rule.TargetItems = "Name1";
                rule.BackColor = Color.Red;
                // The rule is committed before Open, so the new list view sees it when it formats
                // its cells.
                objectSpace.CommitChanges();
            }
            var view = View(Open());
            var grid = view.GridControl;
            Color shown = Color.Empty;
            // Reading a cell's FormattedValue raises CellFormatting, so shown holds the colour for
            // that one cell. It is reset to Empty first, so a cell with no event returns Empty.
            grid.CellFormatting += (sender, e) => shown = e.CellStyle.BackColor;
            Func<int, string, Color> style = (row, field) => {
                shown = Color.Empty;
                var unused = grid.Rows[row].Cells[view.Columns.ColumnByName(field).GridColumnCore.Index].FormattedValue;
                return shown;
            };
            // Row order is not assumed. The urgent row is found by its value, and with exactly two
            // rows the other is 1 - urgent.
            int urgent = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "Name1") == "urgent");
            // Colours are compared by ARGB because Color equality also compares names, and a named
            // Red would not equal an unnamed red.
            Assert.Equal(Color.Red.ToArgb(), style(urgent, "Name1").ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), style(urgent, "Name3").ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), style(1 - urgent, "Name1").ToArgb());
        }

        [Fact]
        public void WithSingleClickProcessingAClickOnARowOpensItsObject() {
            SetUp("first");
            var listView = Open();
            var editor = (AdvancedBandedListEditor)listView.Editor;
            int opened = 0;
            editor.ProcessSelectedItem += delegate { opened++; };
            // OnMouseClick is protected, so a left click at the cell centre is raised through
            // reflection. Without single-click processing it opens nothing; with it, the click
            // opens the row once.
            var click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            var cell = CellCenter(editor.Grid, "Name1", 0);
            editor.GridView.FocusedRowHandle = 0;

            click.Invoke(editor.Grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X, cell.Y, 0) });
            Assert.Equal(0, opened);
            editor.ProcessSelectedItemBySingleClick = true;
            click.Invoke(editor.Grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X, cell.Y, 0) });
            Assert.Equal(1, opened);
        }

        [Fact]
        public void TheContextMenuShowsOverBandAndColumnHeadersOnly() {
            SetUp("first");
            var editor = (AdvancedBandedListEditor)Open().Editor;
            var grid = editor.Grid;
            var cell = CellCenter(grid, "Name1", 0);
            // Points at a quarter and three quarters of the header height are taken as over the
            // band header and the column header. The cell centre lies in the data area.
            int headerHeight = grid.ColumnHeadersHeight;

            Assert.True(editor.CanShowPopupMenu(grid.PointToScreen(new Point(cell.X, headerHeight / 4))));
            Assert.True(editor.CanShowPopupMenu(grid.PointToScreen(new Point(cell.X, headerHeight * 3 / 4))));
            Assert.False(editor.CanShowPopupMenu(grid.PointToScreen(cell)));
        }

        [Fact]
        public void InAListViewWithCheckBoxSelectionThePlusKeyTicksEveryRowAndSelectsIt() {
            SetUp("first", "second");
            var model = (IModelListView)application.Model.Views["AdvancedBandedListEditorObject_ListView"];
            // Switches this view to the plain GridListEditor. The checkbox option adds the
            // selection column named SelectedColumnName, which starts unticked.
            model.EditorType = typeof(GridListEditor);
            ((IModelListViewMultipleLookup)model).MultipleLookupByCheckboxes = true;
            var listView = Open();
            var editor = (GridListEditor)listView.Editor;
            var column = editor.GridView.Columns.ColumnByFieldName(GridViewMultipleSelectByCheckBoxController.SelectedColumnName);
            Assert.Equal(false, editor.GridView.GetRowCellValue(1, column));

            // OnKeyDown is protected and is raised by reflection with the plus key. It ticks every
            // row, so both committed objects end up selected.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor.Grid, new object[] { new KeyEventArgs(Keys.Add) });
            Assert.Equal(true, editor.GridView.GetRowCellValue(1, column));
            Assert.Equal(2, listView.SelectedObjects.Count);
        }
    }
}
