using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Persistent.Base;
using DevExpress.Web.ASPxMenu;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.Arms.Web;
using Fentania.Model;
using Fentania.Utils;
using Fentania.Web;
using Xunit;

namespace Fentania.Tests {
    public class WebPartsDTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "web-parts-d-" + Guid.NewGuid().ToString("N"));

        public WebPartsDTests() {
            Directory.CreateDirectory(folder);
        }

        /// <summary>A web application set up as the web programs set theirs up, serving a request of a session.</summary>
        WebApplication Start(string name, params ModuleBase[] modules) {
            var application = new WebApplication();
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(modules);
            application.DatabaseVersionMismatch += (sender, e) => {
                e.Updater.Update();
                e.Handled = true;
            };
            var session = new HttpSessionStateContainer(name, new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, session);
            WebApplication.SetInstance(HttpContext.Current.Session, application);
            WebApplication.SetInstance(null, application);
            application.Setup(name, "Data Source=" + Path.Combine(folder, name + ".xml"));
            application.Start();
            return application;
        }

        public void Dispose() {
            WebTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        static IEnumerable<Control> All(Control root) {
            return new[] { root }.Concat(root.Controls.Cast<Control>().SelectMany(All));
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>The page of a first request of the session, bound to its window; then the test goes on outside the request.</summary>
        static BaseXafPage RequestPage() {
            var context = HttpContext.Current;
            HttpContext.Current = null;
            var page = new BaseXafPage();
            HttpContext.Current = context;
            context.Handler = page;
            page.ShowRequestWindow();
            HttpContext.Current = null;
            // The window's request page, kept now outside the request as a page bound there keeps it.
            typeof(WebWindow).GetMethod("BeginRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page.Window, new object[] { page });
            return page;
        }

        static IModelListView[] ListViews(WebApplication application) {
            return application.Model.Views.OfType<IModelListView>().Where(v => v.ModelClass != null && v.ModelClass.TypeInfo.IsPersistent && v.ModelClass.TypeInfo.Type.IsClass).ToArray();
        }

        /// <summary>An arm "Sales" whose item "Orders" shows a list view; the arm is the startup arm.</summary>
        static IModelListView AddSalesArm(WebApplication application) {
            var listView = ListViews(application)[1];
            var design = application.Model.Fentania().Arms().ArmDesign;
            var arm = design.AddNode<IModelArm>("Sales");
            var orders = arm.AddNode<IModelArmViewItem>("Orders");
            orders.View = listView;
            arm.UseDefaultItem = true;
            arm.DefaultItem = orders;
            design.StartupArmItem = arm;
            arm.StartupItem = orders;
            return listView;
        }

        /// <summary>The tab container (as 037's template holds it) shows each arm as a tab with a menu of its items;
        /// a menu item's callback and a tab's click (its arm's default item) run the item; a parameter without ':' fails.</summary>
        [Fact]
        public void ArmsTabContainerShowsArmsAndItsCallbacksRunTheItems() {
            var application = Start("webd-arms-tabs", new FentaniaArmsWebModule());
            var listView = AddSalesArm(application);
            var main = application.MainWindow;
            var startView = ListViews(application)[0].Id;
            main.SetView(application.ProcessShortcut(new ViewShortcut(startView, null)));
            // The arms wait for the window's template.
            Assert.False(main.GetController<ArmController>().Active);
            var page = RequestPage();
            Assert.IsType<WebArmController>(main.GetController<ArmController>());
            var tabs = new TabArmsActionContainer();
            page.Controls.Add(tabs);
            typeof(Control).GetMethod("OnLoad", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tabs, new object[] { EventArgs.Empty });
            var html = Render(tabs);
            Assert.Contains("Sales", html);
            Assert.Contains(listView.Caption, html);
            Assert.Contains(tabs.ClientID, tabs.ClientSideEvents.TabClick);
            var menu = All(tabs).OfType<ASPxMenu>().Single();
            page.CallbackManager.RaisePostBackEvent(tabs.ClientID + ":" + menu.ClientID + ":Sales/Orders");
            Assert.Equal(listView.Id, main.View.Id);
            main.SetView(application.ProcessShortcut(new ViewShortcut(startView, null)));
            page.CallbackManager.RaisePostBackEvent(tabs.ClientID + ":" + TabArmsActionContainer.ArmItem + ":Arm_Sales");
            Assert.Equal(listView.Id, main.View.Id);
            Assert.Throws<IndexOutOfRangeException>(() => tabs.ProcessAction("Sales"));
        }

        /// <summary>The page's startup callback opens a view the parameter names, goes back in the window's history,
        /// and shows the startup arm's item for "startup_view" (or when there is no history to go back in).</summary>
        [Fact]
        public void StartupCallbackOpensNamedViewsHistoryAndTheStartupItem() {
            var application = Start("webd-arms-startup", new FentaniaArmsWebModule());
            var listView = AddSalesArm(application);
            var main = application.MainWindow;
            var startView = ListViews(application)[0].Id;
            main.SetView(application.ProcessShortcut(new ViewShortcut(startView, null)));
            var page = RequestPage();
            var other = ListViews(application)[2];
            page.CallbackManager.RaisePostBackEvent("StartupNavigationItemCallbackHandler:ViewID=" + other.Id);
            Assert.Equal(other.Id, main.View.Id);
            page.CallbackManager.RaisePostBackEvent("StartupNavigationItemCallbackHandler:back");
            Assert.Equal(startView, main.View.Id);
            page.CallbackManager.RaisePostBackEvent("StartupNavigationItemCallbackHandler:startup_view");
            Assert.Equal(listView.Id, main.View.Id);
        }
    }
}
