/*
 * Tests the web layer of the Fentania modules, mostly in the test's own application domain. Each
 * test builds a WebApplication through Start, which stores its data in an XML file in a
 * per-instance temp folder. Tests then drive views, actions and templates through fake requests
 * (Request, Session), a simulated postback (Post) and rendering to a string (Render). Two static
 * helpers, HttpContext.Current and the instance set by WebApplication.SetInstance, are shared by
 * every test and are reset on construction and disposal. Three tests need a real hosted runtime:
 * they copy the build into a site folder, start an ASP.NET application domain with RunInAspNet,
 * and run a static method there that serves pages through Serve.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Persistent.Base;
using Fentania.CustomAppearances;
using Fentania.Model;
using Fentania.Utils;
using Fentania.Web;
using Fentania.Web.Templates;
using Fentania.Web.Utils;
using ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// Test class for the web modules; each test gets a fresh instance, so each gets its own temp
    /// folder, which Dispose deletes together with everything in it.
    /// </summary>
    public class FentaniaWebTests : IDisposable {
        /// <summary>
        /// A new GUID per instance keeps parallel or repeated runs from sharing data files or site
        /// folders.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-web-" + Guid.NewGuid().ToString("N"));

        // Reset first too: a workplace manager or workplace module handlers left by another class rename the user's store.
        public FentaniaWebTests() {
            WebTestStatics.Reset();
            Directory.CreateDirectory(folder);
        }

        /// <summary>A web application set up as the web programs set theirs up (their modules, the Fentania show-view
        /// strategy their application classes create, the database updated on a version mismatch, Setup, Start).</summary>
        WebApplication Start(string name, params ModuleBase[] modules) {
            // Modules are added in a fixed order: the framework's system modules first, then
            // Fentania and Fentania web, then any extra modules a test passes.
            var application = new WebApplication();
            // The strategy is set before Setup so that every window the application creates uses
            // Fentania's rules for opening views.
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(modules);
            // Each test starts with a new XML database, so the version check always triggers an
            // update; handling it here lets Start go on without a user prompt.
            application.DatabaseVersionMismatch += (sender, e) => {
                e.Updater.Update();
                e.Handled = true;
            };
            // Registers this application as the instance for no session, which is how the web
            // helpers find the application outside a real request.
            WebApplication.SetInstance(null, application);
            // The name doubles as the data file name, so each test reads and writes only its own
            // XML file inside the temp folder.
            application.Setup(name, "Data Source=" + Path.Combine(folder, name + ".xml"));
            application.Start();
            return application;
        }

        public void Dispose() {
            // Cleans the statics first so that a failed delete of the folder still leaves the next
            // test a clean state.
            WebTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Builds a bare request for Default.aspx with the given query string (no leading "?") and
        /// discards its output; it attaches the session only when one is given, so Request("") has
        /// no session at all.
        /// </summary>
        static HttpContext Request(string query, HttpSessionStateContainer session = null) {
            var context = new HttpContext(new SimpleWorkerRequest("Default.aspx", query, new StringWriter()));
            if (session != null) SessionStateUtility.AddHttpSessionStateToContext(context, session);
            return context;
        }

        /// <summary>
        /// An in-process, cookie-based session with a 20-minute timeout, marked new and writable;
        /// two calls with different ids give two independent stores.
        /// </summary>
        static HttpSessionStateContainer Session(string id) {
            return new HttpSessionStateContainer(id, new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
        }

        /// <summary>
        /// Walks the control tree depth-first, root first, so a parent always comes before its
        /// children; the helpers search this sequence by UniqueID or type.
        /// </summary>
        static IEnumerable<Control> All(Control root) {
            return new[] { root }.Concat(root.Controls.Cast<Control>().SelectMany(All));
        }

        /// <summary>Writes the controls as the page does (outside a request, as a page's render writes them).</summary>
        static string Render(Control control) {
            // RenderControl writes the markup without a page request, which lets tests search the
            // HTML with string checks.
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>Posts the form values back and clicks the button (the name of the button posted), as a page's postback does.</summary>
        static void Post(Control root, string button, params string[] namesAndValues) {
            // The variadic pairs are read two at a time: ("a","1","b","2") gives a=1 and b=2; an
            // odd count makes the last lookup run past the array.
            var form = new NameValueCollection();
            for (int i = 0; i < namesAndValues.Length; i += 2) form[namesAndValues[i]] = namesAndValues[i + 1];
            // Only controls whose UniqueID was posted load data, and only those reporting a change
            // raise their change event, in the order a page lifecycle uses: load all data, raise
            // change events, then the button's postback event last.
            var changed = All(root).OfType<IPostBackDataHandler>().Where(c => form[((Control)c).UniqueID] != null)
                .Where(c => c.LoadPostData(((Control)c).UniqueID, form)).ToList();
            changed.ForEach(c => c.RaisePostDataChangedEvent());
            ((IPostBackEventHandler)All(root).Single(c => c.UniqueID == button)).RaisePostBackEvent(null);
        }

        static string ButtonOf(Control root, string caption) {
            // Single throws if no visible button or several visible buttons have this caption, so
            // a test fails loudly on an ambiguous caption.
            return All(root).OfType<System.Web.UI.WebControls.Button>().Single(b => b.Text == caption && b.Visible).UniqueID;
        }

        static Control Page(Window window) {
            // The template is created on demand; after this the frame's Template is the page's
            // control tree that Render and Post work on.
            window.CreateTemplate();
            return (Control)((Frame)window).Template;
        }

        /// <summary>
        /// The set is created but not committed; callers commit it themselves or let a dialog's
        /// accept save it.
        /// </summary>
        static XPObjectSet NewSet(IObjectSpace objectSpace, string context) {
            var set = objectSpace.CreateObject<XPObjectSet>();
            set.GlobalContext = context;
            set.ObjectsSelectableType = typeof(CustomAppearanceRule);
            return set;
        }

        /// <summary>The module sets the web pieces up: the web link builder, the web wizard dialog, user model differences
        /// kept per session, and the popup container template.</summary>
        [Fact]
        public void ModuleSetsUpTheWebPartsOfTheFramework() {
            // Starting the application is enough to make the web module replace the link builder,
            // wizard controller factory and user model store; the asserts read these back without
            // any request.
            var application = Start("web-setup");
            Assert.IsType<FentaniaUrlManagerWeb>(FentaniaUrlManager.Instance);
            Assert.IsType<WebWizardDialogController>(FentaniaModule.CreateWizardDialogController(application));
            Assert.IsType<SessionUserModelDifferenceStore>(ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory.CreateStore());
            var template = application.CreateTemplate(FentaniaTemplateContext.PopupContainer);
            Assert.IsType<PopupContainerTemplate>(template);
            Assert.NotEmpty(template.GetContainers());
            Assert.NotNull(application.MainWindow.GetController<WebCustomAppearanceViewController>());
        }

        /// <summary>Each session keeps its own value; a worker thread registered on a request reads that request's session,
        /// an unregistered one reads nothing, and values set off a request are dropped; a thread can only be registered
        /// on a request.</summary>
        [Fact]
        public void SessionValueManagerKeepsValuesPerSessionAndThread() {
            // The value manager type must be set before Initialize and before any manager is
            // requested, since GetValueManager creates the manager of the current type.
            ValueManager.ValueManagerType = typeof(ASPSessionAndThreadsValueManager<>);
            ASPSessionValueManagerHelper.Initialize();
            var manager = ValueManager.GetValueManager<string>("web-value");
            var first = Session("first");
            var second = Session("second");
            // Values are kept per session: "one" goes into the session of the first request.
            HttpContext.Current = Request("", first);
            manager.Value = "one";
            string onWorker = null, onStranger = null;
            bool canManage = false;
            // The worker records what it sees while running; its write of "dropped" is checked
            // later, when the first session still reads "one".
            var worker = new Thread(() => { canManage = manager.CanManageValue; onWorker = manager.Value; manager.Value = "dropped"; });
            // Registered while the first request is current, so the worker is tied to the first
            // session even though the current request changes before it starts.
            ValueManagerHelper.RegisterThread(worker);
            HttpContext.Current = Request("", second);
            manager.Value = "two";
            Assert.Equal("two", manager.Value);
            worker.Start();
            worker.Join();
            // Never registered, so this thread reads no session and gets null.
            var stranger = new Thread(() => onStranger = manager.Value);
            stranger.Start();
            stranger.Join();
            // After unregistering, GetSession returns null for the worker, as the assert below
            // shows.
            ValueManagerHelper.UnregisterThread(worker);
            HttpContext.Current = Request("", first);
            Assert.Equal("one", manager.Value);
            Assert.True(canManage);
            Assert.Equal("one", onWorker);
            Assert.Null(onStranger);
            Assert.Null(ASPSessionValueManagerHelper.GetSession(worker));
            // With no current request, RegisterThread has no session to tie the thread to, and the
            // test expects a NullReferenceException.
            HttpContext.Current = null;
            Assert.Throws<NullReferenceException>(() => ValueManagerHelper.RegisterThread(new Thread(() => { })));
        }

        /// <summary>A list view the application made is a table of its objects; Open shows the object's detail view in the
        /// main window, whose editors post the typed value back; Save stores it.</summary>
        [Fact]
        public void ListAndDetailViewsRenderAndPostBack() {
            var application = Start("web-views");
            var objectSpace = application.CreateObjectSpace();
            NewSet(objectSpace, "first");
            objectSpace.CommitChanges();
            var window = application.MainWindow;
            // The list view gets its own object space, so it reads the committed set and not the
            // unsaved state of the first space.
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true));
            var page = Page(window);
            var html = Render(page);
            Assert.Contains("<td>first</td>", html);

            // Clicking Open on the list replaces the main window's view with a detail view of the
            // row's object.
            Post(page, ButtonOf(page, "Open"));
            var detail = Assert.IsType<DetailView>(window.View);
            html = Render(page);
            Assert.Contains("value=\"first\"", html);
            var editor = detail.GetItems<ASPxStringPropertyEditor>().Single(e => e.PropertyName == "GlobalContext");
            // The string editor's text box is found under the editor's control and its UniqueID is
            // posted with "changed" together with the Save click; a fresh object space then proves
            // the value reached the store.
            Post(page, ButtonOf(page, "Save"), ((Control)editor.Control).Controls.Cast<Control>().SelectMany(All).OfType<System.Web.UI.WebControls.TextBox>().Single().UniqueID, "changed");
            Assert.Equal("changed", application.CreateObjectSpace().GetObjects<XPObjectSet>().Single().GlobalContext);
        }

        /// <summary>A modal view opens in a popup window with a dialog (saving its own object space) and the page is sent to
        /// it; inside the popup a detail view of the same class replaces the popup's view; a view opened from a nested list
        /// replaces the main window's view, or opens in a dialog when collections are edited in place.</summary>
        [Fact]
        public void ShowViewStrategyOpensDialogsAsPopups() {
            var application = Start("web-strategy");
            var main = (WebWindow)application.MainWindow;
            var objectSpace = application.CreateObjectSpace();
            var detail = application.CreateDetailView(objectSpace, NewSet(objectSpace, "a"));
            // A modal target makes the strategy open a popup window instead of changing the main
            // window, and it queues a startup script that points the page at the popup by its id.
            application.ShowViewStrategy.ShowView(new ShowViewParameters(detail) { TargetWindow = TargetWindow.NewModalWindow }, new ShowViewSource(main, null));
            var popup = application.PopupWindowManager.Windows.Single();
            Assert.Same(detail, popup.View);
            Assert.True(popup.GetController<DialogController>().SaveOnAccept);
            Assert.Contains("PopupWindowId=" + popup.Id, main.StartupScripts["OpenPopupWindow"]);

            var other = application.CreateDetailView(objectSpace, NewSet(objectSpace, "b"));
            // No target window is given here; because the source is the popup, the new detail view
            // of the same class replaces the popup's view instead of opening a second popup.
            application.ShowViewStrategy.ShowView(new ShowViewParameters(other), new ShowViewSource(popup, null));
            Assert.Same(other, popup.View);
            Assert.Single(application.PopupWindowManager.Windows);
            // Accepting saves the object space that both "a" and "b" were created in, which is why
            // two sets are stored afterwards.
            popup.GetController<DialogController>().AcceptAction.DoExecute();
            Assert.Empty(application.PopupWindowManager.Windows);
            Assert.Equal(2, application.CreateObjectSpace().GetObjects<XPObjectSet>().Count);

            // A nested frame stands for a list embedded in another view, with no window of its
            // own.
            var nested = application.CreateNestedFrame(null, TemplateContext.NestedFrame);
            var nestedSpace = application.CreateObjectSpace();
            nested.SetView(application.CreateListView(nestedSpace, typeof(XPObjectSet), false));
            var fromNested = application.CreateDetailView(nestedSpace, nestedSpace.GetObjects<XPObjectSet>()[0], false);
            // With the default collections edit mode, a view shown from the nested frame goes to
            // the main window.
            application.ShowViewStrategy.ShowView(new ShowViewParameters(fromNested), new ShowViewSource(nested, null));
            Assert.Same(fromNested, main.View);
            ((ShowViewStrategy)application.ShowViewStrategy).CollectionsEditMode = ViewEditMode.Edit;
            // The second stored set (index 1) is used, so this view is a different object from the
            // one now in the main window.
            var inPlace = application.CreateDetailView(nestedSpace, nestedSpace.GetObjects<XPObjectSet>()[1], false);
            application.ShowViewStrategy.ShowView(new ShowViewParameters(inPlace), new ShowViewSource(nested, null));
            Assert.Same(inPlace, application.PopupWindowManager.Windows.Single().View);
            Assert.False(application.PopupWindowManager.Windows.Single().GetController<DialogController>().SaveOnAccept);
        }

        /// <summary>A view's link carries the template context of the frame it is shown in, and the request manager reads
        /// that context back from the link's request; without one, a request for an action's popup gets that popup's context
        /// (not a lookup window's).</summary>
        [Fact]
        public void LinksCarryTheTemplateContextTheRequestManagerReadsBack() {
            var application = Start("web-links");
            var main = (WebWindow)application.MainWindow;
            // The action only supplies the show source here; the test does not execute it.
            var action = main.GetController<WebCustomAppearanceViewController>().Actions["saApperanceRule"];
            var objectSpace = application.CreateObjectSpace();
            var detail = application.CreateDetailView(objectSpace, NewSet(objectSpace, "a"));
            application.ShowViewStrategy.ShowView(new ShowViewParameters(detail) { TargetWindow = TargetWindow.NewModalWindow, Context = FentaniaTemplateContext.Wizard2 },
                new ShowViewSource(main, action));
            // The shortcut's link carries the Wizard2 context from the parameters; it starts with
            // "?", which is removed so the rest can serve as the request's query string.
            var link = FentaniaUrlManager.Instance.BuildUrl(detail.CreateShortcut());
            Assert.StartsWith("?", link);
            IHttpRequestManager manager = new FentaniaHttpRequestManager();
            HttpContext.Current = Request(link.Substring(1));
            Assert.Equal("Wizard2", manager.GetTemplateContext().Name);

            // With no context in the query, the manager looks up the popup opened from the action
            // named by ActionID and returns that popup's Wizard2 context.
            HttpContext.Current = Request("ActionID=saApperanceRule");
            Assert.Equal("Wizard2", manager.GetTemplateContext().Name);
            var lookup = application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true);
            // The current request is cleared before the lookup window is shown, so the show runs
            // outside a request.
            HttpContext.Current = null;
            application.ShowViewStrategy.ShowView(new ShowViewParameters(lookup) { TargetWindow = TargetWindow.NewModalWindow, Context = TemplateContext.LookupWindow },
                new ShowViewSource(main, action));
            // A lookup window is now the action's latest popup, and for it the manager returns the
            // application window context instead of the lookup context.
            HttpContext.Current = Request("ActionID=saApperanceRule");
            Assert.Equal(TemplateContext.ApplicationWindow, manager.GetTemplateContext());
        }

        /// <summary>The wizard contexts' pages show their wizard templates: the web wizard dialog fills in the wizard's and the
        /// step's captions and the description, Wizard3 lists the steps with the current one in bold, and Next moves on.</summary>
        [Fact]
        public void WizardTemplatesShowTheWizardAndItsSteps() {
            var application = Start("web-wizard");
            var model = application.Model.Fentania().Wizards.AddNode<IModelWizard>("NewSet");
            model.ModelClass = application.Model.BOModel.GetClass(typeof(XPObjectSet));
            model.ShowDefaultWelcomeView = model.ShowDefaultGoodbyeView = false;
            model.InitialStepsCount = 0;
            model.Caption = "New set";
            // Step indexes come from the count after each add: "Context" is added first, Count is
            // 1, so its Index is 0; "Selection" then gets Index 1.
            foreach (var id in new[] { "Context", "Selection" }) {
                var step = model.AddNode<IModelWizardStep>(id);
                step.View = (IModelDetailView)application.Model.Views["XPObjectSet_DetailView"];
                step.Caption = id + " step";
                // The "\r" in the description is checked later: the rendered page turns it into
                // "<br/>".
                step.Description = "Fill in the " + id + "\rand go on";
                step.Index = model.Count - 1;
            }
            // Maps each wizard context name to the template content type its page is expected to
            // pick.
            var contents = new Dictionary<string, Type> { { "Wizard", typeof(WizardTemplateContent) }, { "Wizard2", typeof(Wizard2TemplateContent) }, { "Wizard3", typeof(Wizard3TemplateContent) } };
            foreach (var content in contents) {
                // Each pass uses a fresh object space and a new controller, so the passes share
                // only the wizard model.
                var objectSpace = application.CreateObjectSpace();
                var controller = FentaniaModule.CreateWizardDialogController(application);
                controller.Model = model;
                controller.CurrentObject = NewSet(objectSpace, "w");
                var view = application.CreateDetailView(objectSpace, model[0].View, false, controller.CurrentObject);
                var parameters = new ShowViewParameters(view) { TargetWindow = TargetWindow.NewModalWindow, Context = content.Key };
                parameters.Controllers.Add(controller);
                application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(application.MainWindow, null));
                // Popups from earlier passes stay open, so the one just opened is the last in the
                // list.
                var popup = application.PopupWindowManager.Windows.Last();
                var page = new BaseFentaniaPage { EnableEventValidation = false };
                // The page finds its window through the PopupWindowId in the query; the current
                // request is set only around ShowRequestWindow.
                HttpContext.Current = Request("PopupWindowId=" + popup.Id);
                page.ShowRequestWindow();
                HttpContext.Current = null;
                Assert.IsType(content.Value, page.TemplateContent);
                var html = Render(page.InnerContentPlaceHolder);
                Assert.Contains("Context step</h2>", html);
                Assert.Contains("Fill in the Context<br/>and go on", html);
                Assert.Contains("value=\"w\"", html);
                // Only Wizard3 lists the steps with the current one in bold, so the step list and
                // Next are checked only for that content.
                if (content.Key != "Wizard3") continue;
                Assert.Contains("font-weight:bold;\">- Context step<", html);
                // Next moves from step 0 to step 1, after which "Selection step" is both the
                // heading and the bold entry in the list.
                Post(page.InnerContentPlaceHolder, ButtonOf(page.InnerContentPlaceHolder, "Next"));
                html = Render(page.InnerContentPlaceHolder);
                Assert.Contains("Selection step</h2>", html);
                Assert.Contains("font-weight:bold;\">- Selection step<", html);
            }
        }

        /// <summary>Appearance Rules opens the appearance rules of the shown class in the main window (not a dialog), the list
        /// narrowed to rules of that class; the criteria editor of a rule turns "##caption#Class(key)#" tokens into object references.</summary>
        [Fact]
        public void AppearanceRulesOpenInTheMainWindowAndTheirCriteriaTakeObjectReferences() {
            var application = Start("web-appearance");
            var main = application.MainWindow;
            main.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true));
            ((SimpleAction)main.GetController<WebCustomAppearanceViewController>().Actions["saApperanceRule"]).DoExecute();
            var rules = Assert.IsType<DevExpress.ExpressApp.ListView>(main.View);
            Assert.Equal(typeof(CustomAppearanceRule), rules.ObjectTypeInfo.Type);
            // The "Type" criteria key narrows the rule list to rules of the class that was shown.
            Assert.True(rules.CollectionSource.Criteria.ContainsKey("Type"));
            Assert.Empty(application.PopupWindowManager.Windows);
            Assert.Contains("<table", Render(Page(main)));

            var objectSpace = application.CreateObjectSpace();
            var rule = objectSpace.CreateObject<CustomAppearanceRule>();
            // The token "##first set#Fentania.XPObjectSet(7)#" holds a caption, a class name and a
            // key.
            rule.Criteria = "[GlobalContext] = 'x' Or [Oid] = ##first set#Fentania.XPObjectSet(7)#";
            var detail = application.CreateDetailView(objectSpace, rule);
            main.SetView(detail);
            Assert.IsType<ASPxCriteriaPropertyEditor>(detail.FindItem("Criteria"));
            // Refresh makes the criteria editor convert the token; the caption is dropped and the
            // class and key become '@ObjectType:Fentania.XPObjectSet@ObjectID:7', as the next
            // assert shows.
            detail.Refresh();
            Assert.Equal("[GlobalContext] = 'x' Or [Oid] = '@ObjectType:Fentania.XPObjectSet@ObjectID:7'", rule.Criteria);
            // A token without its closing "#" makes the refresh throw IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => { rule.Criteria = "[Oid] = ##first set#Fentania.XPObjectSet(7)"; detail.Refresh(); });
            // A well-formed token with a class name that does not resolve makes the refresh throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => { rule.Criteria = "[Oid] = ##first set#No.Such.Class(7)#"; detail.Refresh(); });
        }

        /// <summary>The Fentania holder shows a check action as a toggle, a URL action and a script action as links, and a popup
        /// container action as a drop-down holding the popup's view in a popup container frame, where the accept-button focus
        /// and theme controllers are off; while its controller is off (no period member here) the drop-down is not drawn.</summary>
        [Fact]
        public void FentaniaActionContainerHolderShowsTheFentaniaActionKinds() {
            // The filters module is added because the period filter controller and its popup
            // container action come from it.
            var application = Start("web-holder", new Fentania.Filters.FentaniaFiltersModule());
            var main = application.MainWindow;
            main.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true));
            var holder = new Fentania.Web.Templates.ActionContainers.FentaniaActionContainerHolder { ID = "Holder" };
            var check = new Fentania.Actions.CheckAction { Id = "Grouped", Caption = "Grouped" };
            var link = new Fentania.Actions.FentaniaActionUrl((System.ComponentModel.IContainer)null) { Id = "Help", Caption = "Help", UrlFormatString = "http://127.0.0.1/help", Target = "_blank" };
            var script = new Fentania.Web.Actions.JSAction((System.ComponentModel.IContainer)null) { Id = "Print", Caption = "Print", ClientSideHandler = "window.print()" };
            // The period action comes from the controller the filters module adds to the main
            // window.
            var period = (Fentania.Actions.PopupContainerShowAction)main.GetController<Fentania.Filters.PeriodFilterController>().Actions["PeriodFilterAction"];
            // Register is what builds the markup for each action kind; rendering afterwards writes
            // all four actions in one holder.
            foreach (var action in new ActionBase[] { check, link, script, period }) holder.Register(action);
            var html = Render(holder);
            Assert.Contains("href=\"http://127.0.0.1/help\" target=\"_blank\">Help</a>", html);
            Assert.Contains("href=\"javascript:window.print()\">Print</a>", html);
            // The check action is drawn as a button with its caption, so clicking it through Post
            // toggles Checked; the next render shows it with a "[x]" mark.
            Post(holder, ButtonOf(holder, "Grouped"));
            Assert.True(check.Checked);
            Assert.Contains("[x] Grouped", Render(holder));

            // The popup container action builds its own window for the popup's view; its context
            // and template are checked against the PopupContainer ones.
            var popup = period.FindWindow();
            Assert.Equal(FentaniaTemplateContext.PopupContainer.Name, popup.Context.Name);
            Assert.IsType<PopupContainerTemplate>(((Frame)popup).Template);
            // The html was rendered before the toggle; the absence of an "OK" input shows that no
            // dialog button was drawn for the period drop-down.
            Assert.DoesNotContain("value=\"OK\"", html);
            Assert.False(popup.GetController<FocusAcceptButtonController>().Active);
            // In the period popup the theme controller is not present at all, while in a window
            // created directly with the same context it exists but is inactive.
            Assert.Null(popup.GetController<RegisterThemeAssemblyController>());
            period.Dispose();

            // A window created straight from the PopupContainer context turns off the
            // accept-button focus and theme controllers, while the main window keeps its theme
            // controller active.
            var container = application.CreateWindow(FentaniaTemplateContext.PopupContainer, null, false);
            container.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), false));
            Assert.False(container.GetController<FocusAcceptButtonController>().Active);
            Assert.False(container.GetController<RegisterThemeAssemblyController>().Active);
            Assert.True(main.GetController<RegisterThemeAssemblyController>().Active);
        }

        /// <summary>In edit mode, an item with a tooltip gets a tooltip image beside its editor, titled with the layout
        /// element's tooltip title; items without a tooltip and views in view mode get none.</summary>
        [Fact]
        public void EditorsWithATooltipGetATooltipImage() {
            var application = Start("web-tooltip");
            var model = (IModelDetailView)application.Model.Views["XPObjectSet_DetailView"];
            ((IModelPropertyEditor)model.Items["GlobalContext"]).ToolTip = "Where the set is used";
            // The layout is nested, so it is flattened with LayoutItems to find the element whose
            // Id matches the property.
            var element = LayoutItems(model.Layout).Single(e => e.Id == "GlobalContext");
            ((IModelToolTipOptions)element).ToolTipTitle = "Context";
            var objectSpace = application.CreateObjectSpace();
            var detail = application.CreateDetailView(objectSpace, NewSet(objectSpace, "a"));
            application.MainWindow.SetView(detail);
            // Rendering creates the editors' controls; before it, the items have no table to
            // inspect.
            Render(Page(application.MainWindow));
            var cells = ((System.Web.UI.WebControls.Table)detail.FindItem("GlobalContext").Control).Rows[0].Cells;
            Assert.Equal(2, cells.Count);
            // The image's tooltip is the title, a newline, then the tooltip text, so "Context" and
            // "Where the set is used" give "Context\nWhere the set is used".
            Assert.Equal("Context\nWhere the set is used", ((System.Web.UI.WebControls.Image)cells[1].Controls[0]).ToolTip);
            // An item without a tooltip keeps a single cell, holding only its editor.
            Assert.Single(((System.Web.UI.WebControls.Table)detail.FindItem("LocalContext").Control).Rows[0].Cells);
        }

        /// <summary>
        /// Yields each element and then, for a group, all of its descendants the same way, so items
        /// inside groups at any depth are found.
        /// </summary>
        static IEnumerable<IModelViewLayoutElement> LayoutItems(IEnumerable<IModelViewLayoutElement> elements) {
            return elements.SelectMany(e => new[] { e }.Concat(e is IEnumerable<IModelViewLayoutElement> ? LayoutItems((IEnumerable<IModelViewLayoutElement>)e) : new IModelViewLayoutElement[0]));
        }

        /// <summary>User model differences are saved into the session and read back from it by the session's next store;
        /// session content that is no model is ignored.</summary>
        [Fact]
        public void UserModelDifferencesAreKeptInTheSession() {
            var application = Start("web-model");
            var view = application.Model.Views["XPObjectSet_ListView"];
            // The user's changes go into the model's last layer, which is what the store saves and
            // loads.
            var layer = ((DevExpress.ExpressApp.Model.Core.ModelApplicationBase)application.Model).LastLayer;
            view.Caption = "Sets";
            HttpContext.Current = Request("", Session("model"));
            // Saving needs the current request's session, which is why a request with a session is
            // set first; the layer is written to the "Model.User" entry as a string.
            ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory.CreateStore().SaveDifference(layer);
            Assert.Contains("Sets", (string)HttpContext.Current.Session["Model.User"]);
            view.Caption = "Other";
            // A new store reads the session saved above and puts "Sets" back over the caption
            // changed to "Other".
            ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory.CreateStore().Load(layer);
            Assert.Equal("Sets", ((IModelApplication)layer).Views["XPObjectSet_ListView"].Caption);

            view.Caption = "Other";
            // Content that cannot be read as a model leaves the layer unchanged, so the caption
            // stays "Other".
            HttpContext.Current.Session["Model.User"] = "no model";
            ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory.CreateStore().Load(layer);
            Assert.Equal("Other", ((IModelApplication)layer).Views["XPObjectSet_ListView"].Caption);
        }

        /// <summary>Runs the named static method of this class in an ASP.NET application domain for a folder of its own (the
        /// build's assemblies in its bin, a web.config naming the application URL) and fails with its failure.</summary>
        void RunInAspNet(string method, string applicationUrl, Action<string> prepare = null) {
            // CodeBase is used to find the build output folder, whose assemblies are copied into
            // the site's bin.
            var bin = Path.GetDirectoryName(new Uri(typeof(FentaniaWebTests).Assembly.CodeBase).LocalPath);
            var site = Path.Combine(folder, method);
            Directory.CreateDirectory(Path.Combine(site, "bin"));
            // The ASP.NET host loads its assemblies from the site's bin, which is why every dll
            // and exe of the build is copied there, including this test assembly with AspNetHost.
            foreach (var file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe"))) File.Copy(file, Path.Combine(site, "bin", Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(site, "web.config"), "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"ApplicationUrl\" value=\""
                + applicationUrl + "\" /></appSettings></configuration>");
            // The callback runs after bin and web.config are written and before the domain starts,
            // so anything it adds to the site is visible to the hosted code.
            if (prepare != null) prepare(site);
            // CreateApplicationHost starts a new application domain with "/app" as virtual path
            // and the site folder as physical path, and returns a proxy to an AspNetHost created
            // in it.
            var host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/app", site);
            var failure = host.Run(method);
            // The failure text from the other domain becomes the assert message, so a hosted
            // failure shows its full exception.
            Assert.True(failure == null, failure);
        }

        /// <summary>
        /// Derives from MarshalByRefObject so the test domain calls Run across the domain boundary
        /// through a proxy, and only a string comes back.
        /// </summary>
        public class AspNetHost : MarshalByRefObject {
            public string Run(string method) {
                try {
                    // Only non-public static methods are looked up, which is what the hosted test
                    // bodies are.
                    typeof(FentaniaWebTests).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                    return null;
                }
                catch (System.Reflection.TargetInvocationException e) {
                    // Reflection wraps the method's exception, so the inner one is returned as
                    // text instead of being thrown across domains.
                    return e.InnerException.ToString();
                }
            }
        }

        /// <summary>
        /// A worker request that can carry a form body, so a postback reaches the page as a real
        /// POST.
        /// </summary>
        class Worker : SimpleWorkerRequest {
            readonly byte[] body;
            public Worker(string query, TextWriter output, string form) : base("Default.aspx", query, output) {
                // A null form means a GET; otherwise the form is encoded as UTF-8 bytes and served
                // as the preloaded body.
                body = form == null ? null : System.Text.Encoding.UTF8.GetBytes(form);
            }
            public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
            public override byte[] GetPreloadedEntityBody() { return body; }
            /// <summary>
            /// The whole body is handed over up front, so the runtime never asks for more of it.
            /// </summary>
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            public override string GetKnownRequestHeader(int index) {
                // A body needs these two headers for the runtime to parse it as form fields; the
                // length counts UTF-8 bytes, not characters.
                if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
                if (body != null && index == HeaderContentLength) return body.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }
        }

        /// <summary>One request served by the program's page: a GET, or (given the last response) a postback of its state
        /// fields with the given values.</summary>
        static string Serve(HttpSessionStateContainer session, string query, string last, params string[] namesAndValues) {
            string form = null;
            if (last != null) {
                // The view state and event validation values are copied from the last response's
                // hidden fields, so the postback carries the state the page wrote.
                var fields = new[] { "__VIEWSTATE", "__EVENTVALIDATION" }.SelectMany(n => new[] { n, System.Text.RegularExpressions.Regex.Match(last, n + "\" value=\"([^\"]*)").Groups[1].Value });
                var values = fields.Concat(namesAndValues).ToList();
                // Values are joined as pairs, each name and value URL-encoded; with the two state
                // fields plus "__EVENTTARGET", t, "__EVENTARGUMENT", a there are 8 values, which
                // give 4 pairs.
                form = string.Join("&", Enumerable.Range(0, values.Count / 2).Select(i => HttpUtility.UrlEncode(values[2 * i]) + "=" + HttpUtility.UrlEncode(values[2 * i + 1])));
            }
            var output = new StringWriter();
            var context = new HttpContext(new Worker(query, output, form));
            // Every call uses the same session, so the application stored in it at session start
            // serves all requests.
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            var page = new BaseFentaniaPage();
            context.Handler = page;
            ((IHttpHandler)page).ProcessRequest(context);
            // Flushing moves the response into the writer the worker was given, which is then
            // returned as the HTML.
            context.Response.Flush();
            HttpContext.Current = null;
            return output.ToString();
        }

        /// <summary>Served as the web programs serve it (a session's application set up at session start with the session
        /// value manager): a request for a list shows the table and starts its auto refresh, whose callback refreshes the
        /// view; links are full links under the configured application URL.</summary>
        [Fact]
        public void PagesServeTheViewsAndRunTheirCallbacks() {
            RunInAspNet(nameof(ServePages), "http://127.0.0.1:8080/app/");
        }

        static void ServePages() {
            var session = Session("served");
            // Session start is run by hand: a request with the session is made current so the
            // application can be stored in that session.
            HttpContext.Current = new HttpContext(new Worker("", new StringWriter(), null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, session);
            var application = new WebApplication();
            WebApplication.SetInstance(HttpContext.Current.Session, application);
            // The value manager type is set before Setup and Start, as in the constructor-time
            // setup of the web programs.
            ValueManager.ValueManagerType = typeof(ASPSessionAndThreadsValueManager<>).GetGenericTypeDefinition();
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaWebModule());
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // AppDomainAppPath is the site folder, so the data file lives inside the site created
            // for this test.
            application.ConnectionString = "Data Source=" + Path.Combine(HttpRuntime.AppDomainAppPath, "Data.xml");
            application.Setup();
            application.Start();
            var objectSpace = application.CreateObjectSpace();
            NewSet(objectSpace, "served");
            objectSpace.CommitChanges();
            var model = (IModelViewAutoRefresh)application.Model.Views["XPObjectSet_ListView"];
            model.AutoRefresh = true;
            // The timeout is given in seconds and rendered in milliseconds: 30 appears in the page
            // as "timeout: 30000".
            model.AutoRefreshTimeout = 30;
            Assert.StartsWith("http://127.0.0.1:8080/app?", FentaniaUrlManager.Instance.BuildUrl(new ViewShortcut("XPObjectSet_ListView", null)));
            // The current request is cleared here because Serve sets its own for each request.
            HttpContext.Current = null;

            var html = Serve(session, "ViewID=XPObjectSet_ListView", null);
            Assert.Contains("<td>served</td>", html);
            Assert.Contains("timeout: 30000", html);
            // The refresh script posts back with a target and an argument followed by
            // ":AutoRefresh"; both parts are captured to replay that postback.
            var callback = System.Text.RegularExpressions.Regex.Match(html, "__doPostBack\\('([^']+)', '([^']+)' \\+ ':' \\+ 'AutoRefresh'\\)");
            Assert.True(callback.Success, html);
            var refreshed = false;
            application.MainWindow.GetController<WebAutoRefreshViewController>().Refreshed += delegate { refreshed = true; };
            // The postback is built from the last page's state fields plus the captured target and
            // argument, so the page routes it to the auto refresh callback.
            Serve(session, "ViewID=XPObjectSet_ListView", html, "__EVENTTARGET", callback.Groups[1].Value, "__EVENTARGUMENT", callback.Groups[2].Value + ":AutoRefresh");
            Assert.True(refreshed);
        }

        /// <summary>An application URL that is no URL stops the web link builder, naming the setting.</summary>
        [Fact]
        public void AnApplicationUrlThatIsNoUrlIsRejected() {
            RunInAspNet(nameof(RejectApplicationUrl), "not a url");
        }

        static void RejectApplicationUrl() {
            // The web link builder's constructor reads ApplicationUrl from web.config; "not a url"
            // cannot be parsed, and the exception's message names the setting.
            Assert.Contains("ApplicationUrl", Assert.Throws<UriFormatException>(() => new FentaniaUrlManagerWeb()).Message);
        }

        /// <summary>The image module writes the images of the image assemblies into ~/App_Sprites and builds the sprite and its
        /// style sheet there; an image's CSS class names its place in the sprite.</summary>
        [Fact]
        public void ImageModuleMakesSpritesOfTheResourceImages() {
            RunInAspNet(nameof(MakeSprites), "http://127.0.0.1/app/", site => {
                // The file name becomes the embedded resource's name, which puts the image under
                // the Images part of the image assembly's name.
                var png = Path.Combine(site, "Fentania.WebImages.Images.Save.png");
                // A 16 by 12 image gives the sizes checked later in the style sheet.
                using (var image = new System.Drawing.Bitmap(16, 12)) image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                var parameters = new System.CodeDom.Compiler.CompilerParameters { OutputAssembly = Path.Combine(site, "bin", "Fentania.WebImages.dll") };
                parameters.EmbeddedResources.Add(png);
                // The assembly only needs to exist and carry the resource, so a single empty class
                // is its whole source.
                var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(parameters, "public class WebImages {}");
                Assert.False(result.Errors.HasErrors);
            });
        }

        static void MakeSprites() {
            // The image assembly is loaded by name from the site's bin, where the prepare step
            // compiled it.
            DevExpress.ExpressApp.Utils.ImageLoader.Instance.AddAssembly(System.Reflection.Assembly.Load("Fentania.WebImages"));
            HttpContext.Current = new HttpContext(new Worker("", new StringWriter(), null));
            // The module writes the images to the sprite folder and builds the sprite and style
            // sheet there; it needs a current request to map the folder.
            new ImageOptimizationModuleEx().SaveImagefromResource();
            var folder = HttpContext.Current.Server.MapPath(ImageOptimizationModuleEx.SpriteFolderRelativePath);
            Assert.True(File.Exists(Path.Combine(folder, "Save.png")));
            Assert.True(File.Exists(Path.Combine(folder, "sprite0.png")));
            var cssClass = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo("Save").GetCssClassName();
            Assert.Equal("Save_png", cssClass);
            // The 16 by 12 bitmap gives "width: 16px; height: 12px;" in the rule for the class
            // "Save_png".
            Assert.Contains("." + cssClass + " { width: 16px; height: 12px;", File.ReadAllText(Path.Combine(folder, "highCompat.css")));
            Assert.Equal(string.Empty, DevExpress.ExpressApp.Utils.ImageInfo.Empty.GetCssClassName());
        }

        /// <summary>A grouped action's item asks, when clicked, the confirmation of the action it stands for.</summary>
        [Fact]
        public void GroupedActionItemsAskTheirActionsConfirmation() {
            var application = Start("web-grouped");
            var main = application.MainWindow;
            main.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(XPObjectSet), true));
            var page = new BaseXafPage();
            // The request window is shown before the test looks up action containers, since the
            // page's holders are built when the window's template is created.
            page.ShowRequestWindow();
            var grouped = (SingleChoiceAction)main.GetController<DeclareActionsActionWindowController>().Actions["ActionsAggregatedAction"];
            var save = main.GetController<ModificationsController>().SaveAction;
            save.ConfirmationMessage = "Save the sets?";
            // The item's Data is the Save action, which the test later uses to find its menu item.
            grouped.Items.Add(new ChoiceActionItem("Save", save));
            var holder = All(page).OfType<DevExpress.ExpressApp.Web.Templates.ActionContainers.ActionContainerHolder>().Single(h => h.Actions.Contains(grouped));
            // The menu item is matched by the action its wrapper stands for, not by caption.
            var item = holder.FindActionItem(grouped).MenuItem.Items.Cast<DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu.XafMenuItem>()
                .Single(i => ((DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu.ChoiceActionItemWrapper)i.ActionProcessor).ActionItem.Data == save);
            // The confirmation is added only to the script for this holder's UniqueID; the same
            // index path under another id gets no confirmation.
            Assert.Contains("confirm('Save the sets?')", page.CallbackManager.GetScript(holder.UniqueID, "'" + item.IndexPath + "'"));
            Assert.DoesNotContain("confirm('Save the sets?')", page.CallbackManager.GetScript("Elsewhere", "'" + item.IndexPath + "'"));
        }

        /// <summary>The tree menu shows a choice action's enabled items as a tree (groups expand), marks the selected item and
        /// executes the action with the node chosen.</summary>
        [Fact]
        public void TreeMenuShowsAChoiceActionAsATree() {
            var action = new SingleChoiceAction { Id = "Arms" };
            var sales = new ChoiceActionItem("Sales", null);
            var orders = new ChoiceActionItem("Orders", null);
            var customers = new ChoiceActionItem("Customers", null);
            // Disabling the item under any key keeps it out of the tree, so the group shows only
            // "Orders".
            customers.Enabled["No rights"] = false;
            sales.Items.Add(orders);
            sales.Items.Add(customers);
            action.Items.Add(sales);
            ChoiceActionItem executed = null;
            action.Execute += (sender, e) => executed = e.SelectedChoiceActionItem;
            var tree = new Fentania.Web.Templates.ActionContainers.TreeMenu();
            tree.Register(action);
            var group = tree.Nodes.Cast<System.Web.UI.WebControls.TreeNode>().Single();
            // A group node expands on click instead of executing the action.
            Assert.Equal(System.Web.UI.WebControls.TreeNodeSelectAction.Expand, group.SelectAction);
            Assert.Equal(new[] { "Orders" }, group.ChildNodes.Cast<System.Web.UI.WebControls.TreeNode>().Select(n => n.Text));
            // Selecting the action's item marks the matching tree node as selected.
            action.SelectedItem = orders;
            Assert.True(group.ChildNodes[0].Selected);
            // OnSelectedNodeChanged is protected, so reflection raises it the way a click on the
            // selected node would; the tree then executes the action with that node's item.
            typeof(System.Web.UI.WebControls.TreeView).GetMethod("OnSelectedNodeChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tree, new object[] { EventArgs.Empty });
            Assert.Same(orders, executed);
        }
    }
}
