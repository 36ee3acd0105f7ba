/*
 * Drives the period editors and the period filter of Fentania.Filters.Win through their real
 * WinForms controls. The application is built the way the program builds it: module names come
 * from the Win application's config file, with the Filters.Win and FeatureCenter modules appended.
 * Each test calls SetUp, directly or through OpenDatedList or OpenComplexEditor. It then shows a
 * view on the shared form or in a window template and works the controls by name. Dispose closes
 * extra forms, unhooks the demo module from the process-wide project loader and clears static
 * settings and the localizer. Last, it deletes the per-instance temp folder that held the data
 * file and user model differences.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using Fentania.Base;
using Fentania.FeatureCenter;
using Fentania.FeatureCenter.Editors;
using Fentania.Filters;
using Fentania.Filters.Model;
using Fentania.Filters.Win;
using Fentania.Security;
using Fentania.Win;
using Xunit;
using ListView = DevExpress.ExpressApp.ListView;

namespace Fentania.Tests {
    /// <summary>
    /// 091's period editors and period filter over 061's application, set up as its Main does with
    /// 091's module and the Feature Center demo module (whose objects have a period and dates) added;
    /// the views open in windows of the application, their controls on a form.
    /// </summary>
    public class FiltersWinTests : IDisposable {
        /// <summary>
        /// Each instance gets a fresh folder; the "N" format gives 32 hex digits without dashes.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-filterswin-" + Guid.NewGuid().ToString("N"));
        readonly Form form = new Form { Size = new Size(900, 500) };
        /// <summary>
        /// Stays null until SetUp runs; Dispose checks for that.
        /// </summary>
        NorthwindWindowsFormsApplication application;

        public FiltersWinTests() {
            Directory.CreateDirectory(folder);
        }
        public void Dispose() {
            // Forms opened by templates and popups are disposed first; ToArray snapshots
            // OpenForms, because disposing a form changes that collection during enumeration.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) open.Dispose();
            form.Dispose();
            // SetUp turns this static flag on; it is turned back off for the next test.
            FentaniaSecuritySystem.SinchronizeWithModel = false;
            // The demo module follows the project loader of the process; other tests' projects are not its.
            var module = application != null ? application.Modules.OfType<FeatureCenterModule>().SingleOrDefault() : null;
            if (module != null) {
                // The handler is private, so reflection rebuilds a delegate for the same target
                // and method; delegates with equal target and method compare equal, which lets -=
                // remove the module's subscription.
                var handler = typeof(FeatureCenterModule).GetMethod("Project_CustomizeProjectInstance", BindingFlags.NonPublic | BindingFlags.Instance);
                Fentania.BC.Model.SafeThreadProjectLoader.Instance.CustomizeProjectInstance -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), module, handler);
            }
            // The static accessor is disposed and cleared so the next SetUp starts without it.
            if (Fentania.BC.Settings.SettingsAccessor.Instance != null) Fentania.BC.Settings.SettingsAccessor.Instance.Dispose();
            Fentania.BC.Settings.SettingsAccessor.Instance = null;
            Fentania.Filters.Win.Localization.PeriodControlLocalizer.Active = null;
            Directory.Delete(folder, true);
        }

        /// <summary>As Program.Main sets it up, with 091 and the demo module added.</summary>
        void SetUp() {
            // The config is read from the sibling Fentania.Win folder, one level above the test's
            // base directory.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // The Modules setting is a semicolon-separated list, and Distinct drops the two
            // appended names if they are already listed; "A;B" becomes A, B, Fentania.Filters.Win,
            // Fentania.FeatureCenter.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';')
                .Concat(new[] { "Fentania.Filters.Win", "Fentania.FeatureCenter" }).Distinct().ToArray();
            application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            // One name can yield several module types, and each one is instantiated by reflection
            // between BeginInit and EndInit.
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // The security flag and the user model folder are set before Setup, which is the call
            // that reads them.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
        }

        void Show(Control control) {
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            // DoEvents processes pending window messages, so the controls get their handles and
            // layout before the test drives them.
            Application.DoEvents();
        }

        static T Find<T>(Control parent, string name) where T : Control {
            // Searches all nested children; Single throws when the name matches no control of type
            // T, or more than one.
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        static T Descendant<T>(Control parent) where T : Control {
            // Depth-first: each child is returned if it is a T, otherwise its first T descendant;
            // the result is null when there is none.
            return parent.Controls.Cast<Control>().Select(c => c as T ?? Descendant<T>(c)).FirstOrDefault(c => c != null);
        }

        /// <summary>Chooses the year on the period page of the period control.</summary>
        static void ChooseYear(PeriodControl control, int year) {
            // The year page is selected first, and then the spin value sets the year.
            Find<RadioButton>(control, "radioButtonPeriod_Year").Checked = true;
            Find<SpinEdit>(control, "spinEditPeriod_Year").Value = year;
        }

        /// <summary>
        /// A year runs from January 1 to 23:59:59 on December 31, not to midnight of the next year;
        /// period values are compared with this.
        /// </summary>
        static readonly PeriodStruct Year2023 = new PeriodStruct(new DateTime(2023, 1, 1), new DateTime(2023, 12, 31, 23, 59, 59));

        [Fact]
        public void ThePeriodEditorsPopupEditsThePeriodInThePeriodControl() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<PeriodStructEditorObject>();
            var view = application.CreateDetailView(objectSpace, obj, true);
            application.CreateWindow(TemplateContext.View, null, true).SetView(view);
            view.CreateControls();
            Show((Control)view.Control);
            var edit = ((PeriodStructPropertyEditor)view.FindItem("Period")).PopupEdit;

            // ShowPopup creates the popup form, which holds the period control and the OK button.
            edit.ShowPopup();
            Assert.True(edit.PopupForm.Visible);
            var control = Descendant<PeriodControl>(edit.PopupForm);
            ChooseYear(control, 2023);
            Assert.Equal(Year2023, control.Value);
            // OK closes the popup and writes the control's period into the object's Period.
            Find<Button>(edit.PopupForm, "DialogOK").PerformClick();

            Assert.False(edit.PopupForm.Visible);
            Assert.Equal(Year2023, obj.Period);
        }

        /// <summary>
        /// The list of demo objects dated in 2023 and 2024, filtered on their date, in a window whose
        /// form shows the period filter in its tool bar.
        /// </summary>
        ListView OpenDatedList(out ToolStripSplitButton periodFilter, out Control popup) {
            SetUp();
            using (var objectSpace = application.CreateObjectSpace()) {
                // Two objects dated June 1 of each year, so filtering on one year keeps exactly
                // one of them.
                foreach (var year in new[] { 2023, 2024 }) {
                    var obj = objectSpace.CreateObject<VerticalGridPropertyEditorObject>();
                    obj.Name = "of " + year;
                    obj.Date = new DateTime(year, 6, 1);
                }
                objectSpace.CommitChanges();
            }
            // The filter's date property is chosen in the class model before the list view is
            // created, from the class's DateTime members.
            var modelClass = (IModelClassFilters)application.Model.BOModel.GetClass(typeof(VerticalGridPropertyEditorObject));
            modelClass.PeriodFilterProperty = modelClass.DateTimeMembers.Single(m => m.Name == "Date");
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(VerticalGridPropertyEditorObject), true);
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(listView);
            // The template has to be created and shown before its tool bar items and action
            // containers exist.
            window.CreateTemplate();
            var template = (FormTemplate)window.Template;
            template.Show();
            Application.DoEvents();
            // The split button is found by its caption prefix among the items of every ToolStrip
            // under the form.
            periodFilter = Descendants(template).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripSplitButton>()).Single(i => i.Text.StartsWith("Period filter"));
            var item = (DevExpress.XtraBars.BarEditItem)template.GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == "PeriodFilterAction").Control;
            // The popup control is taken from the repository item of the bar item that carries
            // PeriodFilterAction.
            popup = ((DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)item.Edit).PopupControl;
            return listView;
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent) {
            // Pre-order: each control comes before its own descendants, at every depth.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        static string[] Names(ListView listView) {
            // Names are sorted, so the assertions do not depend on the list's order.
            return listView.CollectionSource.List.Cast<VerticalGridPropertyEditorObject>().Select(o => o.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void ThePeriodFilterChosenInItsPopupFiltersTheListAndItsDeleteButtonClearsIt() {
            ToolStripSplitButton periodFilter;
            Control popup;
            var listView = OpenDatedList(out periodFilter, out popup);
            Assert.Equal(new[] { "of 2023", "of 2024" }, Names(listView));
            // The Delete entry sits in the split button's drop-down menu.
            var delete = periodFilter.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Delete");

            // Clicking the button part opens the popup that contains the period control.
            periodFilter.PerformButtonClick();
            ChooseYear(Descendant<PeriodControl>(popup), 2023);
            Find<Button>(popup, "DialogOK").PerformClick();

            Assert.Equal(new[] { "of 2023" }, Names(listView));
            // The chosen period is kept in the model options as the active period; its start is
            // January 1, 2023.
            Assert.Equal(Year2023.Start, ((IModelOptionsFilters)application.Model.Options).ActivePeriod.StartDate);
            delete.PerformClick();
            // After Delete clears the filter, both objects are listed again.
            Assert.Equal(new[] { "of 2023", "of 2024" }, Names(listView));
        }

        /// <summary>A demo object's period shown inline in the period control (the complex period editor).</summary>
        PeriodControl OpenComplexEditor(out PeriodStructEditorObject obj) {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            obj = objectSpace.CreateObject<PeriodStructEditorObject>();
            // The Period item's editor type is switched in the detail view model before the view
            // is created from that model.
            var model = (IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(PeriodStructEditorObject))];
            ((IModelPropertyEditor)model.Items["Period"]).PropertyEditorType = typeof(ComplexPeriodStructPropertyEditor);
            var view = application.CreateDetailView(objectSpace, model, true, obj);
            application.CreateWindow(TemplateContext.View, null, true).SetView(view);
            view.CreateControls();
            Show((Control)view.Control);
            return ((ComplexPeriodStructPropertyEditor)view.FindItem("Period")).Control;
        }

        [Fact]
        public void TheComplexEditorsIntervalPageWritesTheChosenBoundsIntoThePeriod() {
            PeriodStructEditorObject obj;
            var control = OpenComplexEditor(out obj);
            // The page tabs are radio buttons with button appearance, told apart by their
            // captions.
            var intervalTab = Descendants(control).OfType<RadioButton>().Single(r => r.Appearance == Appearance.Button && r.Text == "Interval");
            var periodTab = Descendants(control).OfType<RadioButton>().Single(r => r.Appearance == Appearance.Button && r.Text == "Period");
            var start = Find<RadioButton>(control, "radioButtonIntervalStart_BeginOfYear");
            // The interval page is visible at first, so its start choices are shown.
            Assert.True(start.Visible);

            start.Checked = true;
            Find<RadioButton>(control, "radioButtonIntervalEnd_EndOfMonth").Checked = true;
            var today = DateTime.Today;
            // Worked example: on March 15, 2024 the start is 2024-01-01, and the end is 2024-04-01
            // minus one tick, whose date is 2024-03-31. Only dates are compared, so the end's time
            // part does not matter.
            Assert.Equal(new DateTime(today.Year, 1, 1), obj.Period.Start);
            Assert.Equal(new DateTime(today.Year, today.Month, 1).AddMonths(1).AddTicks(-1).Date, obj.Period.End.Value.Date);
            // The label shows the period's ToString after each change.
            Assert.Equal(obj.Period.ToString(), Find<Label>(control, "labelPeriod").Text);
            // The day count is set before its radio button is checked; with 3, the start becomes
            // today minus three days.
            Find<SpinEdit>(control, "spinEditInterval_NDaysBeforeWorkDate").Value = 3;
            Find<RadioButton>(control, "radioButtonIntervalStart_NDays").Checked = true;
            Assert.Equal(today.AddDays(-3), obj.Period.Start);

            // Switching to the Period tab hides the interval controls and shows the period ones.
            periodTab.PerformClick();
            Assert.False(start.Visible);
            Assert.True(Find<RadioButton>(control, "radioButtonPeriod_Year").Visible);
        }

        /// <summary>On a Sunday the week's bounds are the Monday before and that Sunday.</summary>
        [Fact]
        public void TheIntervalPagesWeekBoundsOfASundayAreItsOwnWeek() {
            PeriodStructEditorObject obj;
            var control = OpenComplexEditor(out obj);
            // June 9, 2024 is a Sunday, so its week is Monday June 3 through June 9.
            control.WorkingDate = new DateTime(2024, 6, 9);

            Find<RadioButton>(control, "radioButtonIntervalStart_BeginOfWeek").Checked = true;
            Find<RadioButton>(control, "radioButtonIntervalEnd_EndOfWeek").Checked = true;
            Assert.Equal(new DateTime(2024, 6, 3), obj.Period.Start);
            // The week ends at 23:59:59 on the Sunday.
            Assert.Equal(new DateTime(2024, 6, 9, 23, 59, 59), obj.Period.End);
        }

        [Fact]
        public void StepsOfTheQuarterPastTheFourthGoToTheFirstQuarterOfTheNextYear() {
            PeriodStructEditorObject obj;
            var control = OpenComplexEditor(out obj);
            Find<RadioButton>(control, "radioButtonPeriod_Quarter").Checked = true;
            var quarter = Find<SpinEdit>(control, "spinEditPeriod_Quarter");
            // The value holds the quarter followed by the year, so 42023 means the fourth quarter
            // of 2023.
            quarter.Value = 42023;

            quarter.DoSpin(true);
            // Spinning up from 42023 gives 12024, the first quarter of 2024, which runs from
            // January 1 to March 31.
            Assert.Equal(12024m, quarter.Value);
            Assert.Equal(new DateTime(2024, 1, 1), obj.Period.Start);
            Assert.Equal(new DateTime(2024, 3, 31), obj.Period.End.Value.Date);
            quarter.DoSpin(false);
            // Spinning down crosses back into the previous year.
            Assert.Equal(42023m, quarter.Value);
        }

        [Fact]
        public void StepsOfTheMonthPastDecemberGoToJanuaryOfTheNextYear() {
            PeriodStructEditorObject obj;
            var control = OpenComplexEditor(out obj);
            // The current date sets the month page to December 2023 before it is selected.
            control.SetCurrentDate(new DateTime(2023, 12, 15));
            Find<RadioButton>(control, "radioButtonPeriod_Month").Checked = true;
            var month = Find<SpinEdit>(control, "spinEditPeriod_Month");

            // Spinning up from December 2023 gives January 2024, from the 1st to the 31st;
            // spinning down returns to December 1, 2023.
            month.DoSpin(true);
            Assert.Equal(new DateTime(2024, 1, 1), obj.Period.Start);
            Assert.Equal(new DateTime(2024, 1, 31), obj.Period.End.Value.Date);
            month.DoSpin(false);
            Assert.Equal(new DateTime(2023, 12, 1), obj.Period.Start);
        }
    }
}
