/*
 * These tests cover a versioning module. Each test builds a desktop application on its own XML
 * file store, with the versioning module and the versioned test interface, then drives the
 * module's actions and version methods and checks the stored chain of versions. The interface is
 * registered once through a static field that SetUp reads, so registration runs before any
 * application is set up. AddTwoVersions seeds a two-link chain that two tests share. Show puts a
 * view into a window so its controllers act on it, and Names reads back what a list holds. Dispose
 * clears the static current date, which the date test sets and other tests must not inherit.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.BC;
using Fentania.BC.Versioning;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A user's versioned record, as the feature center's VersionObject.</summary>
    [DomainComponent]
    public interface IVersionTestPrice : IVersionSupport {
        /// <summary>
        /// The only plain property the tests use to tell versions apart; dates, ids, flags and
        /// comments come from IVersionSupport.
        /// </summary>
        string Name { get; set; }
    }

    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, so the static date is
    /// reset between tests.
    /// </summary>
    public class VersioningTests : IDisposable {
        /// <summary>
        /// The static initializer runs the registration once per test class; SetUp reads the field,
        /// so the interface is registered before any application needs it.
        /// </summary>
        static readonly object registered = Register();
        static readonly DateTime Jan2020 = new DateTime(2020, 1, 1), Jan2021 = new DateTime(2021, 1, 1);

        static object Register() {
            // Adds the interface to the shared type info, which every application in the process
            // reads; the null return only gives the field a value.
            XafTypesInfo.Instance.RegisterEntity<IVersionTestPrice>("Versioning", false, null);
            return null;
        }

        public void Dispose() {
            // CurrentDate is static, so a date left by one test would still filter the lists of
            // any later test in the same process.
            VersionViewController.CurrentDate = null;
        }

        static WinApplication SetUp(string name) {
            // Reading the field makes sure the static initializer has run before the application
            // reads the type info.
            GC.KeepAlive(registered);
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Each test gets a file named after it, deleted first so a store from an earlier run
            // can't add versions to the counts.
            File.Delete(file);
            var application = new WinApplication();
            application.Modules.Add(new FentaniaBCVersioningModule());
            // Setup builds the model and connects to the XML file through the connection string;
            // the tests create windows and views directly, without Start.
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>A saved price valid from 2020, and its second version from 2021 named "new".</summary>
        static void AddTwoVersions(XafApplication application) {
            using (var objectSpace = application.CreateObjectSpace()) {
                var price = objectSpace.CreateObject<IVersionTestPrice>();
                price.Name = "old";
                price.VersionActualFrom = Jan2020;
                // The first version must be stored before SaveAsNewVersion can close it; the
                // second commit stores both the closed version and the new one.
                objectSpace.CommitChanges();
                ((IVersionTestPrice)price.SaveAsNewVersion(Jan2021)).Name = "new";
                objectSpace.CommitChanges();
            }
        }

        static Window Show(XafApplication application, View view) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            // SetView attaches the view, so the window's controllers and their actions act on it.
            window.SetView(view);
            return window;
        }

        static string Names(ListView listView) {
            // Sorting makes the result independent of list order; with a mid-2020 current date,
            // only the first version is listed and this returns "old".
            return string.Join(",", listView.CollectionSource.List.Cast<IVersionTestPrice>().Select(p => p.Name).OrderBy(n => n));
        }

        /// <summary>Save As New Version: accepting the comment popup closes the shown version and shows the new
        /// one, current, with the comment and the same version id.</summary>
        [Fact]
        public void SaveAsNewVersionClosesTheOldVersionAndShowsTheNewOne() {
            var application = SetUp("versioning-save");
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.CreateObject<IVersionTestPrice>().Name = "price";
                objectSpace.CommitChanges();
            }
            // Loading the object in a second object space and dating it there gives the detail
            // view a stored, dated open version.
            var detailSpace = application.CreateObjectSpace();
            var old = detailSpace.GetObjects<IVersionTestPrice>().Single();
            old.VersionActualFrom = Jan2020;
            detailSpace.CommitChanges();
            var window = Show(application, application.CreateDetailView(detailSpace, old, true));
            var action = (PopupWindowShowAction)window.GetController<VersionModificationsController>().Actions["SaveAsNewVersion"];
            // ShowPopupWindow opens the comment dialog, which becomes the newest window of the
            // show-view strategy.
            action.ShowPopupWindow();
            var dialog = application.ShowViewStrategy.Windows.Last();
            ((VersionCommentObject)dialog.View.CurrentObject).Comment = "price rise";
            // Accepting runs the action, which saves the new version and makes it the window's
            // current object.
            dialog.GetController<DialogController>().AcceptAction.DoExecute();

            var current = (IVersionTestPrice)window.View.CurrentObject;
            Assert.NotSame(old, current);
            // The new object is the open version, so the view allows editing.
            Assert.True((bool)window.View.AllowEdit);
            // A fresh object space reads back what was stored, oldest version first.
            var saved = application.CreateObjectSpace().GetObjects<IVersionTestPrice>().OrderBy(p => p.VersionActualFrom).ToList();
            Assert.Equal(2, saved.Count);
            Assert.True(saved[0].VersionIsArchive);
            // The closed version ends exactly where the new one starts, so the chain has no gap or
            // overlap.
            Assert.Equal(saved[1].VersionActualFrom, saved[0].VersionActualTo);
            Assert.False(saved[1].VersionIsArchive);
            Assert.Null(saved[1].VersionActualTo);
            Assert.Equal("price rise", saved[1].VersionComment);
            Assert.Equal(VersionChangeType.Edit, saved[1].VersionChange);
            // Both versions share one VersionId, which links the chain, and the new one keeps the
            // copied Name.
            Assert.Equal(saved[0].VersionId, saved[1].VersionId);
            Assert.Equal("price", saved[1].Name);

            // Pointing the same view back at the archived version makes it read-only.
            window.View.CurrentObject = old;
            Assert.False((bool)window.View.AllowEdit);
        }

        /// <summary>Set Current Date filters the list to the versions valid on that date and blocks deleting;
        /// no date shows the current versions again.</summary>
        [Fact]
        public void SetCurrentDateShowsTheVersionValidOnTheDate() {
            var application = SetUp("versioning-date");
            AddTwoVersions(application);
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(IVersionTestPrice), true);
            var window = Show(application, listView);
            // With no current date set, only the open version, "new", is listed.
            Assert.Equal("new", Names(listView));

            var setDate = (ParametrizedAction)window.GetController<VersionViewController>().Actions["SetCurrentDate"];
            Assert.True(setDate.Active);
            // A mid-2020 date falls between Jan2020 and Jan2021, so only "old" is valid, and
            // deleting is turned off while a date is set.
            setDate.DoExecute(new DateTime(2020, 6, 1));
            Assert.Equal("old", Names(listView));
            Assert.False((bool)listView.AllowDelete);
            // On Jan2021, the second version's start, "new" is listed, so the closed version no
            // longer counts as valid on its end date.
            setDate.DoExecute(Jan2021);
            Assert.Equal("new", Names(listView));
            // A null date clears the filter: the open version is listed again and deleting is
            // allowed.
            setDate.DoExecute(null);
            Assert.Equal("new", Names(listView));
            Assert.True((bool)listView.AllowDelete);
        }

        /// <summary>The rules the actions rest on: a version must start after the one it closes; deleting closes
        /// the open version once, and deleting an old version deletes the open one.</summary>
        [Fact]
        public void VersionDatesAndDeletionFollowTheChain() {
            var application = SetUp("versioning-rules");
            AddTwoVersions(application);
            var objectSpace = application.CreateObjectSpace();
            // Oldest first, so versions[0] is the closed 2020 version and versions[1] the open
            // one.
            var versions = objectSpace.GetObjects<IVersionTestPrice>().OrderBy(p => p.VersionActualFrom).ToList();
            // Jan2021 is the open version's own start date, not after it, so saving a new version
            // from it throws.
            Assert.Throws<InvalidOperationException>(() => versions[1].SaveAsNewVersion(Jan2021));
            // Asked from the open version, the last day before Jan2021 resolves to the first
            // version.
            Assert.Same(versions[0], versions[1].GetSpecificVersion(new DateTime(2020, 12, 31)));
            Assert.Same(versions[1], versions[0].GetLatestVersion());

            var deleted = new DateTime(2022, 1, 1);
            // Deleting through the old version acts on the open one, which is closed on the
            // deletion date and marked deleted and archived.
            versions[0].Delete(deleted, "gone");
            objectSpace.CommitChanges();
            Assert.True(versions[1].VersionIsDeleted && versions[1].VersionIsArchive);
            Assert.Equal(deleted, versions[1].VersionActualTo);
            Assert.Equal(VersionChangeType.Delete, versions[1].VersionChange);
            // Deleting an already deleted version changes nothing: its comment stays "gone", and
            // the first version still ends on Jan2021.
            versions[1].Delete(new DateTime(2023, 1, 1), "again");
            Assert.Equal("gone", versions[1].VersionComment);
            Assert.Equal(Jan2021, versions[0].VersionActualTo);
        }
    }
}
