/*
 * Integration tests for the demo program's module set, run against a temporary file store. Start
 * first sets up a throwaway application with the same modules so they register their entities with
 * the factory. It then builds a second application with the factory's generated module and sets it
 * up on the store. Logon switches the parameters to directory authentication, which creates the
 * user automatically. The tests check the seeded currencies and grades, stored docflow and company
 * entities, the settings accessor put in place at logon, the business operation model, and how the
 * updater treats edited or deleted seed data.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Workflow;
using Fentania.BC.BusinessOperations;
using Fentania.BC.CD;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.BC.Numerators.DC;
using Fentania.BC.Numerators.Model;
using Fentania.Model;
using Fentania.Docflow.DC;
using Fentania.Docflow.DC.Participants;
using Fentania.BC.Settings;
using Fentania.BCDemo;
using Fentania.BCDemo.BusinessObjects;
using Fentania.BCDemo.BusinessObjects.CD;
using Fentania.BCDemo.Security;
using Fentania.Security;
using Fentania.Security.Strategy.DC;
using Fentania.Workflow.DC;
using Xunit;

namespace Fentania.Tests {
    public class BCDemoTests : IDisposable {
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-bcdemo-" + Guid.NewGuid().ToString("N") + ".xml");
#pragma warning disable 618
        readonly bool enabled = EntityFactory.Enabled;

        public void Dispose() {
            EntityFactory.Enabled = enabled;
#pragma warning restore 618
            EntityFactory.Instance.Reset();
            // The accessor installed at logon is disposed and the static slot cleared for the next
            // test.
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            // File.Delete does not throw when the store file was never written.
            File.Delete(file);
        }

        /// <summary>The modules of 028's BCDemoWindowsFormsApplication that are in the build, its security (the demo
        /// user, directory logon creating it) and its secured object spaces; a store of an older version is updated.</summary>
        static WinApplication Demo() {
            var application = new WinApplication { ApplicationName = "Fentania.BCDemo" };
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule());
            application.Modules.Add(new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new Fentania.BC.FentaniaBCModule());
            application.Modules.Add(new DevExpress.ExpressApp.Validation.ValidationModule());
            application.Modules.Add(new FentaniaBCCDModule());
            application.Modules.Add(new Fentania.BC.Model.FentaniaBCModelModule());
            application.Modules.Add(new Fentania.BC.Versioning.FentaniaBCVersioningModule());
            application.Modules.Add(new Fentania.BC.Numerators.FentaniaBCNumeratorsModule());
            application.Modules.Add(new Fentania.Editors.FentaniaEditorsModule());
            application.Modules.Add(new SecurityModule());
            application.Modules.Add(new FentaniaSecurityModule());
            application.Modules.Add(new WorkflowModule { RunningWorkflowInstanceInfoType = typeof(DCWorkflowProcessInstance), WorkflowDefinitionType = typeof(DCWorkflowProcess) });
            application.Modules.Add(new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule());
            application.Modules.Add(new Fentania.Workflow.FentaniaWorkflowModule());
            application.Modules.Add(new FentaniaBCSettingsModule());
            application.Modules.Add(new BCDemoModule());
            application.Modules.Add(new Fentania.ManagedOperations.FentaniaManagedOperationsModule());
            application.Modules.Add(new Fentania.DockPanels.FentaniaDockPanelsModule());
            application.Modules.Add(new Fentania.Arms.FentaniaArmsModule());
            application.Modules.Add(new Fentania.Docflow.FentaniaDocflowModule());
            var authentication = new FentaniaAuthentication();
            // Directory logon creates the user on first logon, so no user is seeded before the
            // tests log on.
            authentication.AuthenticationActiveDirectory.CreateUserAutomatically = true;
            authentication.AuthenticationActiveDirectory.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            // Both the authentication and its directory part use the same parameters type, which
            // Logon casts to.
            authentication.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            application.Security = new SecurityStrategyComplex { Authentication = authentication, RoleType = typeof(IDCSecuritySystemRole), UserType = typeof(IDCSecurityUser) };
            // Object spaces come from a SecuredObjectSpaceProvider built on this security and the
            // event's connection.
            application.CreateCustomObjectSpaceProvider += (sender, e) => e.ObjectSpaceProvider = new SecuredObjectSpaceProvider((SecurityStrategy)application.Security, e.ConnectionString, e.Connection);
            // On a version mismatch, the updater runs and the event is marked handled, so setup
            // goes on instead of stopping.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            return application;
        }

        /// <summary>As 028's Main: the entity factory on and its generated module added. The module is built from the
        /// registrations the modules make in their Setup, so after a first setup of the same modules.</summary>
        WinApplication Start() {
#pragma warning disable 618
            EntityFactory.Enabled = true;
#pragma warning restore 618
            EntityFactory.Instance.Reset();
            FentaniaBCModelTests.NewProjectLoader();
            // This application is only set up so its modules register entities with the factory;
            // it is then dropped.
            Demo().Setup();
            // A second instance with the same modules, now able to take the entities module built
            // from those registrations.
            var application = Demo();
            application.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(application));
            // Only this instance is bound to the store file.
            application.Setup("Fentania.BCDemo", "Data Source=" + file);
            return application;
        }

        static void Logon(XafApplication application) {
            ((FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters).AuthenticationType = AuthenticationTypes.ActiveDirectory;
            // The cast needs the parameters type set in Demo; directory authentication uses the
            // current account with no window.
            application.Logon(null);
        }

        /// <summary>The demo updater seeds the three demo grades, linked in both hierarchies, and three currencies;
        /// run again it makes none twice.</summary>
        [Fact]
        public void UpdaterSeedsTheDemoGradesAndCurrenciesOnce() {
            var application = Start();
            Logon(application);
            // Update is called again after logon; the exact code sets below show that no seed
            // exists twice.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.Equal(new[] { "BRB", "RUR", "USD" }, objectSpace.GetObjects<Currency>().Select(c => c.Code).OrderBy(c => c));
                var usd = objectSpace.GetObjects<Currency>().Single(c => c.Code == "USD");
                Assert.Equal("$", usd.ShortName);
                Assert.Equal(2, usd.Precision);
                var grades = objectSpace.GetObjects<DemoMatterGrade>().ToDictionary(g => g.Code);
                Assert.Equal(new[] { "d1", "d11", "d12" }, grades.Keys.OrderBy(c => c));
                Assert.Equal("Demo2", grades["d11"].ShortName);
                // In one hierarchy, d1 holds d11 and d12.
                Assert.Equal(new[] { "d11", "d12" }, grades["d1"].MatterGrades.Select(g => g.Code).OrderBy(c => c));
                // The second parent chain runs the other way: d1 under d12 and d12 under d11, with
                // d11 at the top.
                Assert.Same(grades["d12"], grades["d1"].ParentMatterGrade2);
                Assert.Same(grades["d11"], grades["d12"].ParentMatterGrade2);
                Assert.Null(grades["d11"].ParentMatterGrade2);
            }
        }

        /// <summary>The demo's entities work in the program's store: a docflow document keeps its notes and lists the
        /// participants; a company gets its "Contractor" extension once, which leads back to it.</summary>
        [Fact]
        public void DemoEntitiesAreStoredWithTheDocumentsNotesAndTheCompanysContractor() {
            var application = Start();
            Logon(application);
            using (var objectSpace = application.CreateObjectSpace()) {
                var document = objectSpace.CreateObject<DocflowDocument>();
                document.Name = "Contract 1";
                var note = objectSpace.CreateObject<IDocflowNote>();
                note.Title = "Check the price";
                document.DocflowNotes.Add(note);
                // The participant user is created on its own, not added to the document; the later
                // check still finds it among the document's participants.
                objectSpace.CreateObject<IDocflowParticipantUser>().Name = "ann";

                // Entity-factory types are created through CreateEntity rather than CreateObject.
                var company = objectSpace.CreateEntity<Company>();
                company.Code = "acme";
                company.Name = "Acme";
                var contractor = objectSpace.CreateEntity<Contractor>();
                contractor.Code = "k1";
                contractor.Name = "Acme supplies";
                var extension = company.Contractor();
                extension.Contractor = contractor;
                // Calling Contractor() twice returns the same extension instance.
                Assert.Same(extension, company.Contractor());
                Assert.Same(company, extension.Entity());
                objectSpace.CommitChanges();
            }
            using (var objectSpace = application.CreateObjectSpace()) {
                var document = objectSpace.GetObjects<DocflowDocument>().Single();
                // Notes are read untyped and cast to NoteObject to reach the title.
                Assert.Equal("Check the price", ((NoteObject)document.Notes.Cast<object>().Single()).Title);
                Assert.Contains("ann", document.Participants.OfType<IDocflowParticipantUser>().Select(p => p.Name));

                var company = objectSpace.GetEntities<Company>().Single();
                Assert.Equal("k1", company.Contractor().Contractor.Code);
                // The legal address exists after saving although the test never set it.
                Assert.NotNull(company.LegalAddress);
                // A single extension shows that the repeated Contractor() call made no second one.
                Assert.Single(objectSpace.GetEntities<AsContractorExtension>());
            }
        }

        /// <summary>At logon the demo's settings accessor is put in place, its current slice the user's own, under the
        /// default values.</summary>
        [Fact]
        public void LogonPutsTheDemoSettingsAccessorOnTheUsersSlice() {
            var application = Start();
            Logon(application);
            // Compared by name only, since the type is not referenced directly.
            Assert.Equal("BCDemoSettingsAccessor", SettingsAccessor.Instance.GetType().Name);
            var slice = Assert.IsType<BCDemoSettingsIDCSecuritySystemUser>(SettingsAccessor.Instance.CurrentSlice);
            Assert.Equal(SecuritySystem.CurrentUserName, slice.SliceObject.UserName);
            // The user's slice falls back to the default-value slice above it.
            Assert.IsType<BCDemoSettingsDefaultValueSlice>(slice.ParentSlice);
        }

        /// <summary>The module offers its test operation to 023: it runs through its default service, or through the other
        /// service once the model makes that the default.</summary>
        [Fact]
        public void TestBusinessOperationRunsThroughTheModelsDefaultService() {
            Start();
            // Operation nodes are looked up by the operation's full type name.
            var node = BusinessOperationManager.Instance.Model[typeof(TestBusinessOperation).FullName];
            Assert.Equal(typeof(TestOperationService), node.DefaultImplementation.Type);
            var operation = (TestBusinessOperation)BusinessOperationBase.CreateInstance(typeof(TestBusinessOperation).FullName);
            operation.Test = "a";
            operation.Execute();
            Assert.Equal("aВариант по умолчанию", operation.Result);

            // The collection name is used as declared; choosing the other service makes it the
            // default.
            node.DefaultImplementation = node.Implemenations.Single(i => i.Type == typeof(Test1OperationService));
            // The same operation instance, run again, goes through the new default.
            operation.Execute();
            Assert.Equal("aВариант 1", operation.Result);
        }

        /// <summary>The rules the jobs rest on: the updater keeps a seeded currency the user changed and brings back one
        /// that was deleted; a released unit is active only while its goods names it.</summary>
        [Fact]
        public void UpdaterKeepsEditedSeedAndOnlyTheGoodsActiveUnitIsActive() {
            var application = Start();
            Logon(application);
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.GetObjects<Currency>().Single(c => c.Code == "USD").Name = "Dollar";
                objectSpace.Delete(objectSpace.GetObjects<Currency>().Single(c => c.Code == "BRB"));
                // USD is renamed and BRB deleted before the updater runs again.
                objectSpace.CommitChanges();
            }
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                var currencies = objectSpace.GetObjects<Currency>().ToDictionary(c => c.Code);
                Assert.Equal(new[] { "BRB", "RUR", "USD" }, currencies.Keys.OrderBy(c => c));
                Assert.Equal("Dollar", currencies["USD"].Name);
                // The deleted BRB comes back with its seeded name, while USD keeps the edited
                // name.
                Assert.Equal("Белорусский рубль", currencies["BRB"].Name);

                var goods = objectSpace.CreateEntity<Goods>();
                var box = objectSpace.CreateEntity<ReleasedUnit>();
                var piece = objectSpace.CreateEntity<ReleasedUnit>();
                // Adding a unit to the goods' list sets the unit's Goods back-reference.
                goods.ReleasedUnits.Add(box);
                goods.ReleasedUnits.Add(piece);
                Assert.Same(goods, box.Goods);
                Assert.False(box.IsActive);
                // A unit is active only while the goods' ActiveReleasedUnit names it.
                goods.ActiveReleasedUnit = box;
                Assert.True(box.IsActive);
                Assert.False(piece.IsActive);
                // A unit that belongs to no goods is never active.
                Assert.False(objectSpace.CreateEntity<ReleasedUnit>().IsActive);
            }
        }
    }
}
