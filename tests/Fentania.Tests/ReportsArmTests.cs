/*
 * Declares a report whose parameters are stored objects, then checks the menu that the arms and
 * reports modules build for a report item, and what running its entries does. `SetUp` starts from
 * a deleted XML store holding two parameter sets. `AddReportItem` adds a report item to an arm in
 * the model. `MainWindowReportItem` then creates the main window, whose `ArmController` builds its
 * action from that model, so the item must be added first. The report creator is a process-wide
 * setting, so each test that changes it resets it to null.
 */
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.Model;
using Fentania.Reports;
using Fentania.Reports.Arm;
using Fentania.Reports.Arm.Model;
using Fentania.Reports.Model;
using Fentania.Reports.ReportInfo;
using Xunit;

namespace Fentania.Tests {
    // A report whose parameter sets the arm lists (data source and miner from FentaniaReportsTests).
    [XafDisplayName("&Turnover")]
    public class TurnoverReport : TypeFentaniaReport<SalesData, ITurnoverParameters, SalesMiner> {
    }
    [DomainComponent]
    public interface ITurnoverParameters : FentaniaReportParametersBase {
    }

    public class ReportsArmTests {
        static ReportsArmTests() {
            // A static constructor runs before the class is first used, so the parameters entity
            // is registered before any application in these tests is set up.
            XafTypesInfo.Instance.RegisterEntity("ITurnoverParameters", typeof(ITurnoverParameters));
        }

        /// <summary>As 048 and 066 join 085: arms, reports and reports-arm modules; two stored parameter sets.</summary>
        static WinApplication SetUp(string name) {
            var application = new WinApplication();
            application.Modules.AddRange(new ModuleBase[] { new FentaniaArmsModule(), new FentaniaReportsModule(), new FentaniaReportsArmModule() });
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Deleting the store first means each test starts with exactly the two sets created
            // below.
            File.Delete(file);
            application.Setup(name, "Data Source=" + file);
            var objectSpace = application.CreateObjectSpace();
            foreach (var setName in new[] { "March", "April" }) {
                objectSpace.CreateObject<ITurnoverParameters>().Name = setName;
            }
            objectSpace.CommitChanges();
            return application;
        }

        static IModelArmItemReport AddReportItem(XafApplication application, string criteria = null) {
            // The arm is named "Reports" and the item "Turnover"; the set item ids below are built
            // from these names.
            var arm = application.Model.Fentania().Arms().ArmDesign.AddNode<IModelArm>("Reports");
            var item = arm.AddNode<IModelArmItemReport>("Turnover");
            // Report nodes are keyed by the report type's full name.
            item.Report = application.Model.Fentania().Reporting().Reports[typeof(TurnoverReport).FullName];
            item.Criteria = criteria;
            return item;
        }

        static ArmItemReport MainWindowReportItem(XafApplication application) {
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            window.CreateTemplate();
            // `Single` twice requires exactly one arm holding exactly one item.
            return Assert.IsType<ArmItemReport>(window.GetController<ArmController>().ArmAction.Items.Single().Items.Single());
        }

        [Fact]
        public void AReportItemListsItsParameterSetsAndOpensTheReportInfoDialog() {
            var application = SetUp("reports-arm-item");
            AddReportItem(application);

            var item = MainWindowReportItem(application);
            Assert.Equal("Turnover", item.Caption);
            // The first child is the edit item: it starts a group and has no children. The
            // parameter sets follow it.
            var edit = Assert.IsType<ArmItemReport>(item.Items[0]);
            Assert.True(edit.BeginGroup);
            Assert.Empty(edit.Items);
            var sets = item.Items.Skip(1).Cast<ArmItemReportParamSet>().ToList();
            // The order of the sets is not fixed, so captions are sorted before comparing.
            Assert.Equal(new[] { "April", "March" }, sets.Select(s => s.Caption).OrderBy(c => c));
            // Each set id is "arm/item/" followed by the set's object key.
            Assert.All(sets, s => Assert.Equal("Reports/Turnover/" + s.ParamSetObjectKey, s.Id));

            // Running the edit item opens a popup over report info bound to the very same report
            // model node, with Accept but no Cancel.
            item.ArmItemsAction.DoExecute(edit);
            var dialog = application.ShowViewStrategy.Windows.Last();
            Assert.Equal(TemplateContext.PopupWindow, dialog.Context);
            Assert.Same(item.Model.Report, ((FentaniaReportInfo)dialog.View.CurrentObject).Model);
            var dialogController = dialog.GetController<DialogController>();
            Assert.False(dialogController.CancelAction.Active);
            Assert.True(dialogController.AcceptAction.Active);
        }

        [Fact]
        public void AParameterSetItemRunsTheReportOrFirstShowsItsParametersDialog() {
            var application = SetUp("reports-arm-run");
            var model = AddReportItem(application);
            var set = (ArmItemReportParamSet)MainWindowReportItem(application).Items[1];

            // The creator is swapped for the test and restored in `finally`, because the setting
            // outlives the test.
            FentaniaReportsManager.Instance.SetReportCreator(new PopupReportCreator());
            try {
                set.ArmItemsAction.DoExecute(set);
                // The window shown last carries the chosen parameters object in the list view's
                // `Tag`.
                var templates = (ListView)application.ShowViewStrategy.Windows.Last().View;
                Assert.Equal(set.Caption, ((ITurnoverParameters)templates.Tag).Name);

                // With `ShowParametersDialog` on, the same action first opens the set in an
                // editable detail view, whose Accept action is inactive.
                model.ShowParametersDialog = true;
                set.ArmItemsAction.DoExecute(set);
                var dialog = application.ShowViewStrategy.Windows.Last();
                var parameters = (DetailView)dialog.View;
                Assert.Equal(set.Caption, ((ITurnoverParameters)parameters.CurrentObject).Name);
                Assert.Equal(ViewEditMode.Edit, parameters.ViewEditMode);
                Assert.False(dialog.GetController<DialogController>().AcceptAction.Active);
            } finally {
                FentaniaReportsManager.Instance.SetReportCreator(null);
            }
        }

        [Fact]
        public void CriteriaFilterTheSetsAndADeletedSetOrAMissingCreatorIsReported() {
            var application = SetUp("reports-arm-errors");
            // The criteria filter the stored sets by name, so only "March" gets an item.
            var arm = AddReportItem(application, "Name = 'March'");
            var set = Assert.IsType<ArmItemReportParamSet>(MainWindowReportItem(application).Items.Skip(1).Single());
            Assert.Equal("March", set.Caption);

            // Without a platform module no report creator is set (a Win or web module set up earlier in the process set one).
            FentaniaReportsManager.Instance.SetReportCreator(null);
            // With no creator, running a set item throws a user-facing error instead of a null
            // reference.
            Assert.Contains("ReportCreator is not set", Assert.Throws<UserFriendlyException>(() => set.ArmItemsAction.DoExecute(set)).Message);

            var objectSpace = application.CreateObjectSpace();
            // The set is deleted behind the existing menu item, so the item now refers to a
            // missing object.
            objectSpace.Delete(objectSpace.GetObjectByKey(typeof(ITurnoverParameters), set.ParamSetObjectKey));
            objectSpace.CommitChanges();
            // The creator is still null here, yet the error is about the missing parameters, so
            // the parameters are checked before the creator.
            Assert.Equal("Report parameters are not found in the application database.",
                Assert.Throws<UserFriendlyException>(() => set.ArmItemsAction.DoExecute(set)).Message);

            // No set fits: neither set items nor the edit item.
            arm.Criteria = "Name = 'May'";
            // The menu is rebuilt from the changed model. With no matching set, even the edit item
            // is left out.
            Assert.Empty(MainWindowReportItem(application).Items);
        }
    }
}
