/*
 * Tests the undo wizard for deleted records against a file-backed store that each test class
 * instance gets for itself. Start sets up the application and runs its database updater, which
 * seeds a deleted TestClass1 record named "Name1" with code "CodeObject1". Show opens a record in
 * a detail-view window so that the undo controller's actions can be checked and executed. Stored
 * reads back through a fresh object space, so assertions see only committed data. Dispose removes
 * the store file.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.BaseImpl;
using Fentania.Model;
using Wizard_Ticket.Module;
using Wizard_Ticket.Module.BusinessObjects;
using Xunit;

namespace Fentania.Tests {
    public class WizardTicketTests : IDisposable {
        /// <summary>
        /// The Guid in "N" form (32 hex digits, no hyphens) gives each instance its own store, so
        /// one test's records never reach another's.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-wizard-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            // File.Delete does not throw when the file was never created.
            File.Delete(file);
        }

        /// <summary>As a program does: the module added, Setup, then the database update runs its updater.</summary>
        WinApplication Start() {
            var application = new WinApplication();
            application.Modules.Add(new Wizard_TicketModule());
            application.Setup("WizardTicket", "Data Source=" + file);
            // The updater run here creates the seeded "Name1" record that every test looks up.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            return application;
        }

        static Window Show(XafApplication application, IObjectSpace objectSpace, object record) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            // Setting the view after the window exists makes the window's controllers work on that
            // record, which the tests then read through GetController.
            window.SetView(application.CreateDetailView(objectSpace, record, true));
            return window;
        }

        static TestClass1 Stored(XafApplication application, string name) {
            // A separate object space, disposed after the lookup, sees what was committed and not
            // another space's unsaved changes.
            using (var objectSpace = application.CreateObjectSpace()) {
                return objectSpace.FindObject<TestClass1>(new BinaryOperator("NamePerson", name));
            }
        }

        [Fact]
        public void UpdaterSeedsOneDeletedRecordOnceAndTheModuleSetsTheOidMode() {
            // Setting OnSaving first means the next assertion shows that Start changed the mode to
            // AfterConstruction, not that the value was left over.
            BaseObject.OidInitializationMode = OidInitializationMode.OnSaving;
            var application = Start();
            Assert.Equal(OidInitializationMode.AfterConstruction, BaseObject.OidInitializationMode);
            // A second update must not seed again: Single throws if two records exist.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                var seeded = objectSpace.GetObjects<TestClass1>().Single();
                // Comparing all four values as one array reports every mismatch at once.
                Assert.Equal(new object[] { "CodeObject1", "Name1", 12, true }, new object[] { seeded.Code, seeded.NamePerson, seeded.Number, seeded.IsDeleted });
            }
        }

        /// <summary>A deleted record opens read-only with Undo and Cancel; Undo of a unique code restores it and stores that.</summary>
        [Fact]
        public void UndoRestoresADeletedRecordWhoseCodeIsUnique() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var live = objectSpace.CreateObject<TestClass1>();
            live.NamePerson = "live";
            // The code "Other" leaves the deleted record's "CodeObject1" unique, so Undo restores
            // it directly without opening the wizard.
            live.Code = "Other";
            live.IsDeleted = false;
            objectSpace.CommitChanges();

            var liveWindow = Show(application, objectSpace, live);
            var liveController = liveWindow.GetController<Wizard_Ticket.Module.Controllers.UndoWizardForDeletedEntitiesViewController>();
            // For a live record, neither Undo nor Cancel is offered.
            Assert.False(liveController.Actions["saDeletedUndo"].Active);
            Assert.False(liveController.Actions["saDeletedCancel"].Active);

            var window = Show(application, objectSpace, objectSpace.FindObject<TestClass1>(new BinaryOperator("NamePerson", "Name1")));
            var controller = window.GetController<Wizard_Ticket.Module.Controllers.UndoWizardForDeletedEntitiesViewController>();
            var view = (DetailView)window.View;
            // A deleted record opens read-only, and Refresh is hidden.
            Assert.False(view.AllowEdit);
            Assert.False(window.GetController<RefreshController>().RefreshAction.Active);
            Assert.True(controller.Actions["saDeletedCancel"].Active);
            ((SimpleAction)controller.Actions["saDeletedUndo"]).DoExecute();

            // Reading through Stored shows that the restore was committed, not just changed in
            // memory.
            Assert.False(Stored(application, "Name1").IsDeleted);
            Assert.Equal("CodeObject1", Stored(application, "Name1").Code);
        }

        /// <summary>A window that showed a deleted record and then shows a live one offers Refresh again and no Undo or Cancel.</summary>
        [Fact]
        public void ALiveRecordShownAfterADeletedOneHasRefreshAndNoUndo() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var live = objectSpace.CreateObject<TestClass1>();
            live.NamePerson = "live";
            live.Code = "Other";
            live.IsDeleted = false;
            objectSpace.CommitChanges();

            var window = Show(application, objectSpace, objectSpace.FindObject<TestClass1>(new BinaryOperator("NamePerson", "Name1")));
            // The same window now shows the live record, so the controller must re-evaluate its
            // actions when the view changes.
            window.SetView(application.CreateDetailView(objectSpace, live, true));
            var controller = window.GetController<Wizard_Ticket.Module.Controllers.UndoWizardForDeletedEntitiesViewController>();
            Assert.False(controller.Actions["saDeletedUndo"].Active);
            Assert.False(controller.Actions["saDeletedCancel"].Active);
            Assert.True(window.GetController<RefreshController>().RefreshAction.Active);
        }

        /// <summary>Undo of a code that a live record holds opens the wizard (welcome, code, done: 097's model); a duplicate entered there sends it back
        /// to the start, a unique one leads on, and OK restores the record with the new code.</summary>
        [Fact]
        public void UndoOfADuplicateCodeAsksForANewCodeInTheWizard() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var live = objectSpace.CreateObject<TestClass1>();
            live.NamePerson = "live";
            // The live record takes the deleted record's code, and that clash sends Undo into the
            // wizard.
            live.Code = "CodeObject1";
            live.IsDeleted = false;
            objectSpace.CommitChanges();

            var window = Show(application, objectSpace, objectSpace.FindObject<TestClass1>(new BinaryOperator("NamePerson", "Name1")));
            ((SimpleAction)window.GetController<Wizard_Ticket.Module.Controllers.UndoWizardForDeletedEntitiesViewController>().Actions["saDeletedUndo"]).DoExecute();
            // Opening the wizard saves nothing, so the record is still deleted.
            Assert.True(Stored(application, "Name1").IsDeleted);

            // The wizard is the last window the show-view strategy opened.
            var popup = application.ShowViewStrategy.Windows.Last();
            var wizard = popup.GetController<WizardDialogController>();
            var code = (DcDomainCodeEntity)wizard.CurrentObject;
            Assert.Equal("CodeObject1", code.Code);
            var next = (SimpleAction)wizard.Actions["WizardNext"];
            // Next moves from the welcome step (0) to the code step (1). With the code still a
            // duplicate, the next Next sends the wizard back to 0.
            next.DoExecute();
            Assert.Equal(1, wizard.CurrentStep.Index);
            next.DoExecute();
            Assert.Equal(0, wizard.CurrentStep.Index);

            // Back to step 1, the code is changed to a unique one, and Next reaches the done step
            // (2), where Next is inactive.
            next.DoExecute();
            code.Code = "CodeObject2";
            next.DoExecute();
            Assert.Equal(2, wizard.CurrentStep.Index);
            Assert.False(next.Active);
            // OK stores the restored record; Stored then shows it is no longer deleted and has the
            // code "CodeObject2".
            wizard.AcceptAction.DoExecute();

            var restored = Stored(application, "Name1");
            Assert.False(restored.IsDeleted);
            Assert.Equal("CodeObject2", restored.Code);
        }
    }
}
