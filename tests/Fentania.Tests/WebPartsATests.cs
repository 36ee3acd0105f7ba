/*
 * These tests cover web dock panels and web managed operations. Each test starts a web application
 * the way the web programs do, with its store in an XML file inside a temporary folder of its own,
 * and renders controls to HTML to check what a page would show. InARequest runs code inside a fake
 * request whose in-process session is bound to the application, because operations start their
 * threads on such a request; it clears the request afterwards. StartDocking gives the main window
 * a template that holds a dock manager and stores one object set, whose context text marks every
 * rendered list of sets. Dispose resets the shared web statics through WebTestStatics and deletes
 * the folder with all stores in it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxDocking;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Web;
using Fentania.DockPanels.Web.Model;
using Fentania.ManagedOperations;
using Fentania.ManagedOperations.Model;
using Fentania.ManagedOperations.Web;
using Fentania.ManagedOperations.Web.Editors.ASPx;
using Fentania.Model;
using Fentania.Web;
using Xunit;

namespace Fentania.Tests {
    public class WebPartsATests : IDisposable {
        /// <summary>
        /// A folder named with a fresh GUID, so tests and repeated runs never share a store.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "web-parts-a-" + Guid.NewGuid().ToString("N"));

        public WebPartsATests() {
            // Created before any test starts an application, since every store file goes into it.
            Directory.CreateDirectory(folder);
        }

        /// <summary>A web application set up as the web programs set theirs up (see FentaniaWebTests).</summary>
        WebApplication Start(string name, params ModuleBase[] modules) {
            var application = new WebApplication();
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(modules);
            // A new or outdated store is updated in place and the mismatch is marked handled, so
            // each fresh file gets its schema without an error.
            application.DatabaseVersionMismatch += (sender, e) => {
                e.Updater.Update();
                e.Handled = true;
            };
            // Binds the application with no session, so code that asks for the current web
            // application finds it outside a request.
            WebApplication.SetInstance(null, application);
            application.Setup(name, "Data Source=" + Path.Combine(folder, name + ".xml"));
            // Start creates the main window that the tests read from MainWindow.
            application.Start();
            return application;
        }

        /// <summary>Operations start their threads on a request of the application's session.</summary>
        static void InARequest(WebApplication application, Action action) {
            // A worker request for Default.aspx with an empty query string; whatever it writes
            // goes to a throwaway writer.
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", new StringWriter()));
            // A new in-process, cookie-based session with the id "mo" and a 20-minute timeout;
            // adding it to the context makes HttpContext.Current.Session available.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("mo", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Binds the application to this session, so code running in the request resolves this
            // application.
            WebApplication.SetInstance(HttpContext.Current.Session, application);
            action();
            // Cleared so that the steps after the action run outside a request again.
            HttpContext.Current = null;
        }

        public void Dispose() {
            WebTestStatics.Reset();
            // The recursive delete removes every store the test's applications wrote.
            Directory.Delete(folder, true);
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>The main window template of the docking web programs (037's and 087's template contents): the plain
        /// template with a dock manager.</summary>
        class DockingTemplateContent : DefaultTemplateContent, IDockManagerHolder {
            /// <summary>
            /// The docking controller reads this manager through IDockManagerHolder; a template
            /// without one gets no panels, as WithoutADockManagerTheWindowHasNoPanels shows.
            /// </summary>
            public ASPxDockManager DockManager { get; private set; }
            protected override void FrameworkInitialize() {
                base.FrameworkInitialize();
                // Added after the base controls, so the template holds the manager once its
                // controls are built.
                Controls.Add(DockManager = new ASPxDockManager { ID = "DockManager" });
            }
        }

        WebApplication StartDocking(string name) {
            var application = Start(name, new FentaniaDockPanelsWebModule());
            // Only the application window gets the docking template; other contexts keep the plain
            // one.
            application.CreateCustomTemplate += (sender, e) => {
                if (e.Context == TemplateContext.ApplicationWindow) e.Template = new DockingTemplateContent();
            };
            var objectSpace = application.CreateObjectSpace();
            var set = objectSpace.CreateObject<XPObjectSet>();
            // One stored set with the context text "docked" gives each rendered list of sets one
            // "<td>docked</td>" cell, which the test counts.
            set.GlobalContext = "docked";
            set.ObjectsSelectableType = typeof(XPObjectSet);
            objectSpace.CommitChanges();
            return application;
        }

        /// <summary>A main-window panel of the model is shown beside the window's dock manager with its view; the Panels
        /// action lists it, closes all panels and shows one again on the client; a class panel (a views relation) links
        /// its view to the window's view.</summary>
        [Fact]
        public void DockPanelsAreShownInTheWebWindow() {
            var application = StartDocking("web-dock");
            // A main-window panel added to the model at run time; its caption is what the rendered
            // panel header must show.
            var panel = application.Model.Fentania().Docking().DockPanels.AddNode<IModelMainWindowDockPanel>("Sets");
            panel.View = (IModelObjectView)application.Model.Views["XPObjectSet_ListView"];
            panel.Caption = "All sets";
            panel.Guid = Guid.NewGuid();
            // A class panel on the set class whose view relates to the window's view as its
            // master; it starts hidden in the model.
            var related = ((IModelClassDocking)application.Model.BOModel.GetClass(typeof(XPObjectSet))).DockPanels.AddNode<IModelClassDockPanel>("Related");
            related.View = (IModelObjectView)application.Model.Views["XPObjectSet_ListView"];
            related.RelationType = ViewsRelationTypes.MasterFromRelation;
            related.Guid = Guid.NewGuid();
            ((IModelDockPanelWeb)related).Visible = false;
            var window = application.MainWindow;
            window.CreateTemplate();
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true));

            var html = Render((Control)window.Template);
            Assert.Matches("class=\"DockPanelHeader\">\\s*All sets", html);
            // The window's list and both panels' lists.
            Assert.Equal(3, html.Split(new[] { "<td>docked</td>" }, StringSplitOptions.None).Length - 1);
            // The hidden class panel is rendered with display:none.
            Assert.Contains("display:none", html);
            // The class panel yields the only views relation, with the window's list as master;
            // the relation is not active here.
            var relation = window.GetController<ViewsRelationsController>().Relations.Single();
            Assert.Same(window.View, relation.MasterView);
            Assert.False(relation.Active);

            var docking = window.GetController<FentaniaDockingWebWindowController>();
            var action = (SingleChoiceAction)docking.Actions["DockManager"];
            // One item per panel: the main-window panel under its caption, the class panel under
            // its class caption, then Close All last.
            Assert.Equal(new[] { "All sets", "XP Object Set", "Close All Dock Panels" }, action.Items.Select(i => i.Caption));
            // Close All sets Visible to false in the model and writes client code that hides the
            // panel, SetVisible(false), into the panel's Init event.
            action.DoExecute(action.Items.Last());
            Assert.False(((IModelDockPanelWeb)panel).Visible);
            // Each item's Data is its web panel item, which gives access to the panel's client
            // Init script.
            var item = (DockPanelItemWeb)action.Items[0].Data;
            Assert.Contains("SetVisible(false)", item.DockPanel.ClientSideEvents.Init);
            // Choosing the panel's item shows it again: Visible is true and its Init script now
            // calls s.Show().
            action.DoExecute(action.Items[0]);
            Assert.True(((IModelDockPanelWeb)panel).Visible);
            Assert.Contains("s.Show()", item.DockPanel.ClientSideEvents.Init);
        }

        /// <summary>A window whose template holds no dock manager (the plain template, a popup) gets no panels: the
        /// docking controller and its action stay off.</summary>
        [Fact]
        public void WithoutADockManagerTheWindowHasNoPanels() {
            var application = Start("web-nodock", new FentaniaDockPanelsWebModule());
            // The model has a main-window panel, but the plain template has no dock manager.
            application.Model.Fentania().Docking().DockPanels.AddNode<IModelMainWindowDockPanel>("Sets").View = (IModelObjectView)application.Model.Views["XPObjectSet_ListView"];
            var window = application.MainWindow;
            window.CreateTemplate();
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true));
            var docking = window.GetController<FentaniaDockingWebWindowController>();
            // Docking is switched off under the "Docking supported" key, so the controller has no
            // manager, its action is inactive and the page has no panel markup.
            Assert.False(docking.Active["Docking supported"]);
            Assert.Null(docking.DockManager);
            Assert.False(docking.Actions["DockManager"].Active);
            Assert.DoesNotContain("DockPanel", Render((Control)window.Template));
        }

        /// <summary>The web module shows an operation's status: the enum editor by default, and the status editor a view's
        /// item may name, which keeps its marquee (here the text of its missing image) while the operation is finalizing and
        /// shows the status otherwise; the operations' dialogs are the web ones.</summary>
        [Fact]
        public void ManagedOperationStatusIsShownOnTheWeb() {
            var application = Start("web-mo-status", new FentaniaManagedOperationsWebModule());
            // Adding the web module sets the helper type for synchronous operations to the web
            // helper.
            Assert.Equal(typeof(WebSyncManagedOperationHelper), SyncManagedOperationHelper.HelperType);
            var objectSpace = application.CreateObjectSpace();
            var storage = objectSpace.CreateObject<ManagedOperationStorage>();
            var plain = application.CreateDetailView(objectSpace, storage);
            // Without a model setting, Status is shown by the standard web enum editor.
            Assert.Single(plain.GetItems<ASPxEnumPropertyEditor>(), e => e.PropertyName == "Status");

            var model = (IModelDetailView)application.Model.Views["ManagedOperationStorage_DetailView_Marquee"];
            ((IModelPropertyEditor)model.Items["Status"]).PropertyEditorType = typeof(ASPxManagedOperationStatusEditor);
            // While the operation is finalizing, the editor shows its marquee image; the store has
            // no such image, so the render shows the not-found text.
            storage.Status = ManagedOperationStatus.FinalizePending;
            var view = application.CreateDetailView(objectSpace, model.Id, true, storage);
            view.CreateControls();
            var editor = view.GetItems<ASPxManagedOperationStatusEditor>().Single();
            Assert.Contains("Image 'ManagedOperationMarquee' not found", Render((Control)editor.Control));
            storage.Status = ManagedOperationStatus.Completed;
            // After Status changes to Completed, ReadValue makes the editor show the status text
            // instead of the marquee.
            editor.ReadValue();
            Assert.Contains(">Completed<", Render((Control)editor.Control));
        }

        /// <summary>Managed delete shows its progress in a web popup; once the operation is over, the dialog's Cancel no
        /// longer cancels but tells the page that the operation has ended.</summary>
        [Fact]
        public void ManagedDeleteShowsItsProgressInAWebDialog() {
            var application = Start("web-mo-delete", new FentaniaManagedOperationsWebModule());
            ((IModelManagedDeleteOptionsNode)application.Model.Options).ManagedDelete.UseManagedDeleteInApp = true;
            var objectSpace = application.CreateObjectSpace();
            objectSpace.CreateObject<ManagedOperationStorage>();
            objectSpace.CommitChanges();
            var window = (WebWindow)application.MainWindow;
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true);
            window.SetView(listView);
            // Selects the one stored object, so Delete acts on it.
            listView.SetSelectedObjects(listView.CollectionSource.List);

            // Delete runs inside a fake request because the operation starts its thread there; it
            // opens the progress popup.
            InARequest(application, window.GetController<DeleteObjectsViewController>().DeleteAction.DoExecute);
            var dialog = application.PopupWindowManager.Windows.Single().GetController<WebSyncManagedOperationDialogController>();
            // SpinUntil returns false when Programs.BusyMachineWait runs out, which fails the
            // assertion instead of hanging the test.
            Assert.True(SpinWait.SpinUntil(() => dialog.IsOperationFinalized, Programs.BusyMachineWait));
            // Cancel on a finished operation does not cancel; it registers the MessageEndOperation
            // script with an alert and leaves the popup open.
            dialog.CancelAction.DoExecute();
            Assert.Contains("alert('Операция завершенна.')", window.ClientScripts["MessageEndOperation"]);
            Assert.Single(application.PopupWindowManager.Windows);
        }

        /// <summary>A web progress dialog rereads itself while its operation runs; the reread after the end enables Close.</summary>
        [Fact]
        public void WebProgressDialogRereadsItselfUntilItsOperationEnds() {
            var application = Start("web-mo-progress", new FentaniaManagedOperationsWebModule());
            var operation = new ManagedOperation(application) { Name = "Long", CheckInterval = 0 };
            // The operation's body blocks on this event, so the test decides when it ends; the
            // bounded wait keeps the thread from blocking forever if the test fails.
            using (var go = new ManualResetEventSlim()) {
                InARequest(application, () => operation.Start(o => go.Wait(Programs.BusyMachineWait)));
                var parameters = new ShowViewParameters();
                // The helper fills the show-view parameters with the operation's progress view,
                // which the strategy shows as the only popup.
                SyncManagedOperationHelper.CreateHelper(operation).InitShowViewParametersProgress(parameters, false);
                application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(application.MainWindow, null));
                var popup = application.PopupWindowManager.Windows.Single();
                var refresh = popup.GetController<WebAutoRefreshViewController>();
                var dialog = popup.GetController<WebSyncManagedOperationDialogController>();
                // While the operation runs, the popup refreshes itself automatically and Close,
                // the accept action, stays disabled.
                Assert.True(refresh.AutoRefreshActive);
                Assert.False(dialog.AcceptAction.Enabled);
                go.Set();
                Assert.True(SpinWait.SpinUntil(() => operation.IsFinalized, Programs.BusyMachineWait));
                // Stands in for the client's next auto-refresh; this reread sees the finalized
                // operation and enables Close.
                refresh.ProcessAction("AutoRefresh");
                Assert.True(dialog.AcceptAction.Enabled);
            }
        }

        /// <summary>With another operation running and its progress dialog left, a finished operation's dialog opens with Close
        /// enabled; Close ends it, and a refresh its page posts after the Close shows the main window.</summary>
        [Fact]
        public void ProgressDialogsPagePostedAfterItsCloseShowsTheMainWindow() {
            var application = Start("web-mo-close", new FentaniaManagedOperationsWebModule());
            // Shows an operation's progress popup inside a request, with the given action as its
            // source, and returns the newest popup.
            Func<ManagedOperation, ActionBase, PopupWindow> show = (operation, action) => {
                var parameters = new ShowViewParameters();
                SyncManagedOperationHelper.CreateHelper(operation).InitShowViewParametersProgress(parameters, false);
                InARequest(application, () => application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(application.MainWindow, action)));
                return application.PopupWindowManager.Windows.Last();
            };
            using (var go = new ManualResetEventSlim()) {
                var running = new ManagedOperation(application) { Name = "Long", CheckInterval = 0 };
                InARequest(application, () => running.Start(o => go.Wait(Programs.BusyMachineWait)));
                // The long operation is held running by the event, and its progress popup is left
                // open.
                var left = show(running, null);
                var done = new ManagedOperation(application) { Name = "Short", CheckInterval = 0 };
                // A short operation with an empty body, awaited until it is finalized.
                InARequest(application, () => done.Start(o => { }));
                Assert.True(SpinWait.SpinUntil(() => done.IsFinalized, Programs.BusyMachineWait));
                var refresh = application.MainWindow.GetController<RefreshController>().RefreshAction;
                // The finished operation's popup is shown with the main window's Refresh action as
                // its source; the later request names that action.
                var popup = show(done, refresh);
                var dialog = popup.GetController<WebSyncManagedOperationDialogController>();
                // The operation is already over, so Close is enabled as soon as the popup opens.
                Assert.True(dialog.AcceptAction.Enabled);
                InARequest(application, dialog.AcceptAction.DoExecute);
                // Close removes only its own popup; the running operation's popup stays.
                Assert.Equal(new[] { left }, application.PopupWindowManager.Windows);
                // A request posted from the closed popup, naming its id and the Refresh action, as
                // its page sends after Close.
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "PopupWindowId=" + popup.Id + "&ActionID=" + refresh.Id, new StringWriter()));
                // That popup is gone, so the request manager resolves the application window's
                // template context.
                Assert.Equal(TemplateContext.ApplicationWindow, ((IHttpRequestManager)new FentaniaHttpRequestManager()).GetTemplateContext());
                // Releases the long operation so that it can finalize before Dispose runs.
                go.Set();
                // The left operation stores its end in the test's folder, which is deleted after the test.
                SpinWait.SpinUntil(() => running.IsFinalized, Programs.BusyMachineWait);
            }
        }
    }
}
