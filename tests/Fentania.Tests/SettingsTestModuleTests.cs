/*
 * Tests of the settings test module run a Windows application against a fresh XML data file. Start
 * stores the user "ann", runs the database updater and can log on. The first test checks what the
 * updater seeds: thirty Slice01 objects, each with thirty Slice012 children, even after a second
 * update. The second test takes the accessor set at logon and checks that a value set on a Slice01
 * slice reaches its child slice but not the root. Dispose clears the static accessor and deletes
 * the file.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Win;
using Fentania.BC.Settings;
using Fentania.BC.Settings.Test;
using Fentania.BC.Settings.Test.BusinessObjects;
using Fentania.Security;
using Fentania.Security.Strategy;
using Xunit;

namespace Fentania.Tests {
    public class SettingsTestModuleTests : IDisposable {
        /// <summary>
        /// A GUID in the name gives each test instance its own data file, so stored users and
        /// slices are not shared between tests.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-settingstest-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            // The accessor is static, so it is disposed and nulled here to keep one test's
            // accessor and object space from reaching the next test.
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            File.Delete(file);
        }

        /// <summary>As a program does: the module with security, the database update, then "ann" logs on.</summary>
        WinApplication Start(bool logon = true) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaSecurityModule());
            application.Modules.Add(new TestModule());
            application.Security = new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication());
            // Setup comes after the modules and security are assigned, because they are read
            // during setup; the data source is this test's own file.
            application.Setup("SettingsTest", "Data Source=" + file);
            // Ann is stored with a password and no role; the logon below needs exactly this name
            // and password.
            using (var objectSpace = application.CreateObjectSpace()) {
                var user = objectSpace.CreateObject<SecuritySystemUser>();
                user.UserName = "ann";
                user.SetPassword("secret");
                objectSpace.CommitChanges();
            }
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            // Passing false returns before logon, so no accessor is set; the updater test needs
            // only the seeded data.
            if (!logon) return application;
            // The cast relies on FentaniaAuthentication, which is given to the security strategy
            // above and supplies these logon parameters.
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = "ann";
            parameters.Password = "secret";
            application.Logon(null);
            return application;
        }

        [Fact]
        public void UpdaterSeedsThirtySlicesWithThirtyChildrenEachOnce() {
            var application = Start(false);
            // A second update runs on top of the one in Start, so the counts prove seeding happens
            // once: 30 slices and 30 × 30 = 900 children, not double.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                // Both sides are sorted, so the check ignores storage order; the expected names
                // run from Slice01_1 to Slice01_30.
                Assert.Equal(Enumerable.Range(1, 30).Select(i => "Slice01_" + i).OrderBy(n => n),
                    objectSpace.GetObjects<Slice01>().Select(s => s.Name).OrderBy(n => n));
                Assert.Equal(900, objectSpace.GetObjects<Slice012>().Count);
                var third = objectSpace.FindObject<Slice01>(new BinaryOperator("Name", "Slice01_3"));
                // Children are found by their Slice01 reference: Slice01_3 must own exactly 30 of
                // them, one of them Slice012_3_7.
                var children = objectSpace.GetObjects<Slice012>(new BinaryOperator("Slice01", third));
                Assert.Equal(30, children.Count);
                Assert.Contains(children, c => c.Name == "Slice012_3_7");
            }
        }

        /// <summary>The accessor set at logon walks defaults, Slice01, Slice012: a value set on a seeded Slice01 is read
        /// by its children, not by the defaults; an object key keeps its record.</summary>
        [Fact]
        public void SettingSetOnASeededSliceIsReadThroughTheAccessorSetAtLogon() {
            Start();
            var accessor = Assert.IsType<SettingsTestAccessor>(SettingsAccessor.Instance);
            // Objects are found in the accessor's own object space, so they are the ones the
            // accessor reads and writes through.
            var objectSpace = accessor.ObjectSpace;
            var third = objectSpace.FindObject<Slice01>(new BinaryOperator("Name", "Slice01_3"));
            var child = objectSpace.FindObject<Slice012>(new BinaryOperator("Name", "Slice012_3_7"));
            var thirdSlice = accessor.GetSlice(third);
            var childSlice = accessor.GetSlice(third, child);
            // The child slice is asked for with its parent's key first, and its ParentSlice is the
            // same instance GetSlice returned for that parent.
            Assert.Same(thirdSlice, childSlice.ParentSlice);
            Assert.Equal("Slice01_3", thirdSlice.Name);

            // Trace: 5 set on the Slice01_3 slice is read as 5 through the child, while the root
            // defaults still give 0.
            accessor.GetRootSettings<IModelSettingsTest>(thirdSlice).Group11.Group21.KeyInt.Value = 5;
            Assert.Equal(5, accessor.GetRootSettings<IModelSettingsTest>(childSlice).Group11.Group21.KeyInt.Value);
            Assert.Equal(0, accessor.GetRootSettings<IModelSettingsTest>(accessor.RootSlice).Group11.Group21.KeyInt.Value);

            // The record is committed first, so it has a stored key; the child slice then resolves
            // the value set on the root back to the same record, read by Name.
            var record = objectSpace.CreateObject<TestPersistensObject>();
            record.Name = "dept";
            objectSpace.CommitChanges();
            accessor.GetRootSettings<IModelSettingsTest>(accessor.RootSlice).PesistentObject.Value = record;
            Assert.Equal("dept", accessor.GetRootSettings<IModelSettingsTest>(childSlice).PesistentObject.Value.Name);
        }
    }
}
