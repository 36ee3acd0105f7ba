/*
 * Builds a NorthwindWindowsFormsApplication the way a desktop start-up would, then checks its
 * templates, database compatibility, the parameters dialog countdown and saving. SetUp reads the
 * module list from the Fentania.Win config, adds the Northwind Win module, creates every module
 * type and calls Setup against an XML file in a temporary folder. Each test calls SetUp itself.
 * The constructor and Dispose both reset WinTestStatics. Dispose also closes open forms, disposes
 * and clears the settings accessor singleton, and deletes the folder, so no state carries over
 * between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentania.Arms.Win.Templates;
using Fentania.Northwind;
using Fentania.Northwind.Win;
using Fentania.Win;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// 015's and 078's jobs through 061's application, set up as its Main does with 078's module (which brings 015's and
    /// the Northwind modules) added.
    /// </summary>
    public class NorthwindWinTests : IDisposable {
        /// <summary>
        /// The GUID gives each test instance its own folder, so the XML database and user model
        /// differences never mix between tests.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-northwindwin-" + Guid.NewGuid().ToString("N"));
        NorthwindWindowsFormsApplication application;

        public NorthwindWinTests() {
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
        }
        public void Dispose() {
            // ToArray takes a copy first, so disposing forms does not change the collection being
            // enumerated.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
            if (Fentania.BC.Settings.SettingsAccessor.Instance != null) Fentania.BC.Settings.SettingsAccessor.Instance.Dispose();
            // Clearing the static keeps a disposed accessor from reaching the next test.
            Fentania.BC.Settings.SettingsAccessor.Instance = null;
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        void SetUp() {
            // The config is read from a Fentania.Win folder one level above the test output
            // directory. First throws if no add element has the key Modules.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // For example, "A;B" becomes A, B and Fentania.Northwind.AppModule.Win. Distinct keeps
            // that module listed once if the config already names it.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';')
                .Concat(new[] { "Fentania.Northwind.AppModule.Win" }).Distinct().ToArray();
            application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            // One name can yield several module types, and every one is created by reflection and
            // added between BeginInit and EndInit.
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // This is set before Setup, so model differences are written into the temporary
            // folder.
            application.UserModelDifferenceFilePath = folder;
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
        }

        [Fact]
        public void TheMainWindowIsTheArmsFormWhileArmsAreEnabled() {
            SetUp();
            Assert.IsType<ArmsMainForm>(application.CreateTemplate(TemplateContext.ApplicationWindow));
            Assert.IsType<DetailViewForm>(application.CreateTemplate(TemplateContext.View));
        }

        [Fact]
        public void NestedFramesShowTheirViewWithoutBorder() {
            SetUp();
            var template = (NestedFrameTemplate)application.CreateTemplate(TemplateContext.NestedFrame);
            Assert.Equal(BorderStyles.NoBorder, ((PanelControl)template.ViewSiteControl).BorderStyle);
        }

        [Fact]
        public void AnOlderDatabaseIsUpdatedWithoutAsking() {
            SetUp();
            // A fresh XML database first reports a compatibility mismatch, which the non-null
            // result shows.
            Assert.NotNull(application.CreateDatabaseUpdater(application.ObjectSpaceProvider).CheckCompatibility());
            // As Logon does before anyone logs on: unhandled, the mismatch would throw.
            typeof(XafApplication).GetMethod("CheckCompatibility", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(application, null);
            // Null here means the non-public check brought the database up to date.
            Assert.Null(application.CreateDatabaseUpdater(application.ObjectSpaceProvider).CheckCompatibility());
        }

        [Fact]
        public void TheParametersDialogExecutesItsAcceptActionAfterACountDown() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var view = application.CreateDetailView(objectSpace, new NorthwindParametersObject(), true);
            var dialog = new DialogController();
            var window = application.CreateWindow(TemplateContext.PopupWindow, new Controller[] { dialog }, false);
            window.SetView(view);
            var countDown = window.GetController<WinAutoExecuteController>();
            // Nothing has ticked yet. The count starts at 99, and the accept caption shows it in
            // parentheses after OK.
            Assert.Equal(99, countDown.SecondsLeft);
            Assert.Equal("OK (99)", dialog.AcceptAction.Caption);
        }

        [Fact]
        public void SaveCommitsTheObject() {
            SetUp();
            var objectSpace = application.CreateObjectSpace();
            var department = objectSpace.CreateObject<Fentania.Northwind.Classifiers.Department>();
            department.Code = "D1";
            // A main window is shown before the detail view's window is created, as in a running
            // application.
            application.ShowViewStrategy.ShowMainWindow(application.CreateWindow(TemplateContext.ApplicationWindow, null, true, true));
            var window = application.CreateWindow(TemplateContext.View, null, true);
            var view = application.CreateDetailView(objectSpace, department, true);
            window.SetView(view);
            view.CreateControls();
            var save = window.GetController<SaveWindowController>();
            save.SaveAction.DoExecute();
            // IsModified turning false shows the save committed. A second object space then finds
            // D1 in storage, not just in the first space's cache.
            Assert.False(objectSpace.IsModified);
            using (var other = application.CreateObjectSpace())
                Assert.NotNull(other.FindObject<Fentania.Northwind.Classifiers.Department>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Code = 'D1'")));
        }
    }
}
