using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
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
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Persistent.Base;
using Fentania.ManagedOperations;
using Fentania.Northwind.Classifiers;
using Fentania.Northwind.DC;
using Fentania.Northwind.DC.Web;
using Fentania.Northwind.DC.Web.Editors;
using Fentania.Northwind.Documents;
using Fentania.Northwind.Web;
using Fentania.Northwind.Web.Controllers;
using Fentania.Northwind.Web.Test;
using Fentania.Olap;
using Fentania.Olap.Web;
using Fentania.Olap.Web.Editors;
using Fentania.Web;
using Fentania.Web.Utils;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;
using Xunit;

namespace Fentania.Tests {
    public class NorthwindWebTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "northwind-web-" + Guid.NewGuid().ToString("N"));

        public void Dispose() {
            FentaniaOlapModule.OlapConnections.Remove(FentaniaOlapModule.DefaultConnectionNameValue);
            WebTestStatics.Reset();
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        /// <summary>A web application set up as the web programs' session start does (037: the session value manager when
        /// there is a session, the OLAP connection "OlapConnectionString" over a metadata file, the store updated on a version
        /// mismatch, Setup, Start), with the program's modules.</summary>
        static WebApplication Start(string folder, HttpSessionStateContainer session, params ModuleBase[] modules) {
            Directory.CreateDirectory(folder);
            // No settings accessor before logon (a test of the process may have left one of another settings tree).
            Fentania.BC.Settings.SettingsAccessor.Instance = null;
            var application = new WebApplication();
            if (session != null) {
                HttpContext.Current = new HttpContext(new Worker("", new StringWriter(), null));
                SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, session);
                WebApplication.SetInstance(HttpContext.Current.Session, application);
                ValueManager.ValueManagerType = typeof(ASPSessionAndThreadsValueManager<>).GetGenericTypeDefinition();
            }
            else WebApplication.SetInstance(null, application);
            var metadata = Path.Combine(folder, "olap.xml");
            File.WriteAllText(metadata, new InfoBase[] {
                new CubeDefInfo { Name = "Sales", UniqueName = "Sales", Caption = "Sales cube" },
                new DimensionInfo { Name = "Product", UniqueName = "[Product]", Caption = "Product", ParentCubeId = "Sales" },
            }.Obj2XmlStr());
            FentaniaOlapModule.OlapConnections[FentaniaOlapModule.DefaultConnectionNameValue] =
                new OlapConnection(FentaniaOlapModule.DefaultConnectionNameValue, "Data Source=" + metadata);
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(modules);
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("NorthwindWeb", "Data Source=" + Path.Combine(folder, "data.xml"));
            application.Start();
            HttpContext.Current = null;
            return application;
        }

        /// <summary>Runs the named static method of this class in an ASP.NET application domain over a folder with the build's
        /// assemblies in its bin, where pages live their whole request, and fails with its failure. Its web.config lets
        /// forms post markup, as the OLAP editors post the ids (XML) they keep in hidden fields.</summary>
        void RunInAspNet(string method) {
            var bin = Path.GetDirectoryName(new Uri(typeof(NorthwindWebTests).Assembly.CodeBase).LocalPath);
            Directory.CreateDirectory(Path.Combine(folder, "bin"));
            foreach (var file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe"))) File.Copy(file, Path.Combine(folder, "bin", Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(folder, "web.config"), "<?xml version=\"1.0\"?><configuration><system.web><httpRuntime requestValidationMode=\"2.0\" />"
                + "<pages validateRequest=\"false\" /></system.web></configuration>");
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/app", folder);
            var failure = host.Run(method, Path.Combine(folder, "app"));
            Assert.True(failure == null, failure);
        }

        public class Host : MarshalByRefObject {
            public string Run(string method, string folder) {
                try {
                    typeof(NorthwindWebTests).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { folder });
                    return null;
                }
                catch (System.Reflection.TargetInvocationException e) {
                    return e.InnerException.ToString();
                }
            }
        }

        class Worker : SimpleWorkerRequest {
            readonly byte[] body;
            public Worker(string query, TextWriter output, string form) : base("Default.aspx", query, output) {
                body = form == null ? null : System.Text.Encoding.UTF8.GetBytes(form);
            }
            public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
            public override byte[] GetPreloadedEntityBody() { return body; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            public override string GetKnownRequestHeader(int index) {
                if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
                if (body != null && index == HeaderContentLength) return body.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }
        }

        static HttpSessionStateContainer Session(string id) {
            return new HttpSessionStateContainer(id, new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
        }

        /// <summary>One request served by the program's page: a GET, or (given the last response) a postback of its view
        /// state with the given field values.</summary>
        static string Serve(HttpSessionStateContainer session, string query, string last, params string[] namesAndValues) {
            string form = null;
            if (last != null) {
                var values = new[] { "__VIEWSTATE", Regex.Match(last, "__VIEWSTATE\" value=\"([^\"]*)").Groups[1].Value }.Concat(namesAndValues).ToList();
                form = string.Join("&", Enumerable.Range(0, values.Count / 2).Select(i => HttpUtility.UrlEncode(values[2 * i]) + "=" + HttpUtility.UrlEncode(values[2 * i + 1])));
            }
            var output = new StringWriter();
            var context = new HttpContext(new Worker(query, output, form));
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            var page = new BaseXafPage();
            context.Handler = page;
            ((IHttpHandler)page).ProcessRequest(context);
            context.Response.Flush();
            HttpContext.Current = null;
            return output.ToString();
        }

        /// <summary>The popup the Find button of the member's OLAP editor opens: its click script posts back to the callback
        /// manager, which shows the editor's popup.</summary>
        static PopupWindow Find(WebApplication application, HttpSessionStateContainer session, string query, string html, string member) {
            var find = Regex.Match(HttpUtility.HtmlDecode(html), "__doPostBack\\('([^']+)', '(\\w+)' \\+ ':' \\+ '(" + member + "_ASPxOlapPropertyEditor_ShowFindWindow)'\\)");
            Assert.True(find.Success, html);
            Serve(session, query, html, "__EVENTTARGET", find.Groups[1].Value, "__EVENTARGUMENT", find.Groups[2].Value + ":" + find.Groups[3].Value);
            return application.PopupWindowManager.Windows.Single(w => w.SourceActionId == find.Groups[3].Value);
        }

        /// <summary>Picks the item in the chooser as the plug-in does (the item's XML, HTML-encoded, into the SelectedItem
        /// field, then its itemClick callback "selectItem"), then presses OK; gives the script that hands the key to the opener.</summary>
        static string Choose(HttpSessionStateContainer session, PopupWindow popup, string html, object item) {
            var callback = Regex.Match(html, "__doPostBack\\('([^']+)', '([^']+)' \\+ ':' \\+ 'selectItem'\\)");
            Assert.True(callback.Success, html);
            var query = "PopupWindowId=" + popup.Id;
            var selected = HttpUtility.HtmlEncode(item.Obj2XmlStr());
            html = Serve(session, query, html, "Xaf$SelectedItem", selected, "__EVENTTARGET", callback.Groups[1].Value, "__EVENTARGUMENT", callback.Groups[2].Value + ":selectItem");
            Assert.Equal(item.ToString(), ((ListView)popup.View).SelectedObjects.Cast<object>().Single().ToString());
            var ok = Regex.Match(html, "name=\"([^\"]+)\" value=\"OK\"");
            Serve(session, query, html, "Xaf$SelectedItem", selected, ok.Groups[1].Value, "OK");
            Assert.True(popup.IsDisposed);
            return popup.ClosureScript;
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>Posts the value into the hidden field of the editor's control, as the page's postback does.</summary>
        static void Post(PropertyEditor editor, string value) {
            var hidden = ((ASPxOlapEdit)((WebPropertyEditor)editor).Editor).Hidden;
            if (((IPostBackDataHandler)hidden).LoadPostData(hidden.UniqueID, new NameValueCollection { { hidden.UniqueID, value } })) ((IPostBackDataHandler)hidden).RaisePostDataChangedEvent();
        }

        DetailView OpenTestOlapControls(WebApplication application, ViewEditMode mode) {
            var objectSpace = application.CreateObjectSpace();
            var view = application.CreateDetailView(objectSpace, objectSpace.CreateObject<TestOlapControls>());
            view.ViewEditMode = mode;
            view.CreateControls();
            return view;
        }

        /// <summary>006: the Find button of an OLAP editor opens the OLAP chooser (on the cube the member's OlapCubeMember
        /// holds), whose page renders the Silverlight host of 093 (not in the build) with its parameters and the callback
        /// script the plug-in calls; the item picked there and OK hand its id to the opener.</summary>
        [Fact]
        public void OlapChooserPageRendersTheHostElementAndCallbackScript() {
            RunInAspNet(nameof(ChooseDimension));
        }

        static void ChooseDimension(string folder) {
            var session = Session("olap");
            var application = Start(folder, session, new NorthwindWebModule());
            // The model as TestOlapControls' [Custom] values ask (the stand-in's model does not read them).
            var modelClass = application.Model.BOModel.GetClass(typeof(TestOlapControls));
            ((Fentania.Olap.Model.IModelMemberOlap)modelClass.FindMember("Dimension")).OlapCubeMember = modelClass.FindMember("Cube");
            var objectSpace = application.CreateObjectSpace();
            var test = objectSpace.CreateObject<TestOlapControls>();
            test.Cube = new CubeDefInfo { Name = "Sales", UniqueName = "Sales", Caption = "Sales cube" };
            objectSpace.CommitChanges();
            var query = "ViewID=TestOlapControls_DetailView&ObjectKey=" + test.Oid;
            var popup = Find(application, session, query, Serve(session, query, null), "Dimension");
            Assert.Equal("DimensionInfo_LookupListView", popup.View.Id);

            var html = Serve(session, "PopupWindowId=" + popup.Id, null);
            Assert.Contains("<div id=\"silverlightControlHost\">", html);
            Assert.Contains("<object data=\"data:application/x-silverlight-2,\" type=\"application/x-silverlight-2\"", html);
            Assert.Contains("ClientBin/OlapControls.xap", html);
            Assert.Contains("connection=OlapConnectionString,cubeName=Sales,dimensionName=,", html);
            Assert.Contains("controlId=Xaf$ViewControl,infoType=Dimension", html);
            Assert.Contains("function Xaf$ViewControl_OlapItemSelected(value, enabled)", html);
            Assert.Contains("document.getElementById('Xaf_SelectedItem').value=value;", html);
            Assert.Contains("setEnabledDialogOK(false);", html);

            var closure = Choose(session, popup, html, new DimensionInfo { Name = "Product", UniqueName = "[Product]", ParentCubeId = "Sales" });
            Assert.Contains("findLookupResult = '<OlapInfoId", closure);
            Assert.Contains("<InfoType>Dimension</InfoType><CubeName>Sales</CubeName><DimensionName>[Product]</DimensionName>", closure);
        }

        /// <summary>006: the OLAP chooser's list shows no collection of the object it is opened from: its page offers no Link or
        /// Unlink.</summary>
        [Fact]
        public void OlapChooserOffersNoLinkOrUnlink() {
            RunInAspNet(nameof(OpenCubeChooser));
        }

        static void OpenCubeChooser(string folder) {
            var session = Session("link");
            var application = Start(folder, session, new NorthwindWebModule());
            var objectSpace = application.CreateObjectSpace();
            var test = objectSpace.CreateObject<TestOlapControls>();
            objectSpace.CommitChanges();
            var query = "ViewID=TestOlapControls_DetailView&ObjectKey=" + test.Oid;
            var popup = Find(application, session, query, Serve(session, query, null), "Cube");
            var html = Serve(session, "PopupWindowId=" + popup.Id, null);
            Assert.Contains("<div id=\"silverlightControlHost\">", html);
            Assert.DoesNotMatch("value=\"(Link|Unlink)\"", html);
        }

        /// <summary>006: the OLAP info editor writes the posted id as the cube the connection's metadata holds (a metadata
        /// member) or as the id itself (an id member), and shows the cube's caption; Clear (an empty id) empties the id member.</summary>
        [Fact]
        public void OlapInfoEditorWritesThePostedIdAndShowsTheCaption() {
            var application = Start(folder, null, new NorthwindWebModule());
            var view = OpenTestOlapControls(application, ViewEditMode.Edit);
            var test = (TestOlapControls)view.CurrentObject;
            var cube = view.GetItems<ASPxOlapInfoPropertyEditor>().Single(e => e.PropertyName == "Cube");
            var id = new OlapInfoId { InfoType = OlapTerms.Cube, CubeName = "Sales" }.ToString();
            Post(cube, HttpUtility.HtmlEncode(id));
            Assert.Equal("Sales cube", test.Cube.Caption);
            // The client asks the display text of the id it found.
            var edit = (ASPxOlapEdit)cube.Editor;
            edit.RaiseCallbackEvent("found" + id);
            Assert.Equal(edit.TextBox.ClientID + "><Sales cube", edit.GetCallbackResult());

            Post(view.GetItems<ASPxOlapInfoPropertyEditor>().Single(e => e.PropertyName == "Measure"), id);
            Assert.Equal("Sales", test.Measure.ShortId);
            Post(view.GetItems<ASPxOlapInfoPropertyEditor>().Single(e => e.PropertyName == "Measure"), "");
            Assert.Null(test.Measure);
        }

        /// <summary>006: the OLAP member editor (picked in the model for a text member) keeps the MDX of the posted member set
        /// and shows it.</summary>
        [Fact]
        public void OlapMemberEditorKeepsTheMdxOfThePostedSet() {
            var application = Start(folder, null, new NorthwindWebModule());
            ((IModelPropertyEditor)((IModelDetailView)application.Model.Views["TestOlapControls_DetailView"]).Items["Member"]).PropertyEditorType = typeof(ASPxOlapMemberPropertyEditor);
            var view = OpenTestOlapControls(application, ViewEditMode.Edit);
            var member = view.GetItems<ASPxOlapMemberPropertyEditor>().Single();
            Post(member, new OlapMembersSet { Mdx = "{[Product].&[1]}", Description = "Bikes" }.ToString());
            Assert.Equal("{[Product].&[1]}", ((TestOlapControls)view.CurrentObject).Member);
            member.Refresh();
            Assert.Equal("{[Product].&[1]}", ((ASPxOlapEdit)member.Editor).Text);
        }

        /// <summary>040 (as 066 sets up, its editor registered after 006's): the OLAP member editor of the DC objects opens
        /// the chooser on the sales-reason cube, dimension and hierarchy; the set chosen there, posted back, is the object's
        /// member set. Its web business-operations module brings the operations and the web tree-list editors.</summary>
        [Fact]
        public void SalesReasonMembersEditorChoosesOnTheSalesReasonHierarchy() {
            RunInAspNet(nameof(ChooseSalesReasons));
        }

        static void ChooseSalesReasons(string folder) {
            var session = Session("dc");
            var application = Start(folder, session, new FentaniaOlapWebModule(), new NorthwindDCWebModule());
            Assert.NotNull(application.Modules.FindModule<Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule>());
            Assert.NotNull(application.Modules.FindModule<DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule>());
            var objectSpace = application.CreateObjectSpace();
            var elements = objectSpace.CreateObject<IOlapElements>();
            HttpContext.Current = new HttpContext(new Worker("", new StringWriter(), null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, session);
            application.MainWindow.SetView(application.CreateDetailView(objectSpace, elements, true));
            HttpContext.Current = null;
            var query = "";
            var html = Serve(session, query, null);
            Assert.IsType<ASPxLookupOlapMembersPropertyEditor>(((DetailView)application.MainWindow.View).FindItem("OlapMembersValue"));
            var popup = Find(application, session, query, html, "OlapMembersValue");

            var source = (OlapCollectionSource)((ListView)popup.View).CollectionSource;
            Assert.Equal(new[] { "[$Sales Reason]", "[Sales Reason]", "[Sales Reason].[Sales Reason]" }, new[] { source.CubeName, source.DimensionName, source.HierarchyName });
            var page = Serve(session, "PopupWindowId=" + popup.Id, null);
            Assert.Contains("<span style=\"font-weight:bold;\">[$Sales Reason]</span>", page);
            Assert.Contains("cubeName=%5B%24Sales%20Reason%5D,dimensionName=%5BSales%20Reason%5D", page);
            Assert.Contains("infoType=MemberProperty", page);

            var set = new OlapMembersSet { Mdx = "{[Sales Reason].&[2]}", Description = "Price" };
            var closure = Choose(session, popup, page, set);
            var key = Regex.Match(closure, "findLookupResult = '(.*)';").Groups[1].Value;
            Serve(session, query, html, "Xaf$OlapMembersValue$Editor$HDN", key);
            Assert.Same(elements, application.MainWindow.View.CurrentObject);
            Assert.Equal("{[Sales Reason].&[2]}", elements.OlapMembersValue.Mdx);
            Assert.Equal("Price", elements.OlapMembersValue.Description);
        }

        /// <summary>042 (as 037 sets up): Syns Operation opens the list of managed operations, root, in an object space of
        /// its own.</summary>
        [Fact]
        public void SynsOperationOpensTheManagedOperationsList() {
            var application = Start(folder, null, new NorthwindWebModule());
            var main = application.MainWindow;
            main.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Product), true));
            var objectSpace = main.View.ObjectSpace;
            ((SimpleAction)main.GetController<ManagedOperationsViewController>().Actions["SynsOperation"]).DoExecute();
            var list = (ListView)main.View;
            Assert.Equal(typeof(ManagedOperationStorage), list.ObjectTypeInfo.Type);
            Assert.True(list.IsRoot);
            Assert.NotSame(objectSpace, list.ObjectSpace);
        }

        /// <summary>042: every window offers the site link and the Hello World script, shown by the Fentania action holder
        /// that 037's template uses.</summary>
        [Fact]
        public void EveryWindowOffersTheSiteLinkAndTheHelloWorldScript() {
            var application = Start(folder, null, new NorthwindWebModule());
            var controller = application.MainWindow.GetController<UrlViewController>();
            var holder = new Fentania.Web.Templates.ActionContainers.FentaniaActionContainerHolder { ID = "Holder" };
            foreach (var action in controller.Actions) holder.Register(action);
            var html = Render(holder);
            Assert.Contains("href=\"http://lanlerex.example/\" target=\"_blank\">www.lanlerex.example</a>", html);
            Assert.Contains("href=\"javascript:alert(&#39;Hello, World!&#39;);", html);
            Assert.True(controller.Actions.All(a => a.Active));
        }

        /// <summary>042: in the web program, Choice Products on an order's lines adds a line per chosen product and leaves
        /// the order unsaved.</summary>
        [Fact]
        public void ChoiceProductsAddsOrderLinesWithoutSaving() {
            var application = Start(folder, null, new NorthwindWebModule());
            var objectSpace = application.CreateObjectSpace();
            var chai = objectSpace.CreateObject<Product>();
            chai.Code = "P1";
            chai.UnitPrice = 18m;
            var order = objectSpace.CreateObject<Order>();
            objectSpace.CommitChanges();
            var detail = application.CreateDetailView(objectSpace, order, true);
            application.MainWindow.SetView(detail);
            detail.CreateControls();
            var lines = detail.GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "OrderDetails");
            var controller = lines.Frame.GetController<WebChoiceProductsViewController>();
            Assert.Null(lines.Frame.Controllers.Values.FirstOrDefault(c => c.GetType() == typeof(Fentania.Northwind.Controllers.ChoiceProductsViewController)));
            ((PopupWindowShowAction)controller.Actions["FillOrdersDetailsFromProducts"]).ShowPopupWindow();
            var popup = application.PopupWindowManager.Windows.Last();
            ((ListView)popup.View).SetSelectedObjects(new[] { popup.View.ObjectSpace.GetObject(chai) });
            popup.GetController<DialogController>().AcceptAction.DoExecute();
            Assert.Equal(18m, order.OrderDetails.Single().UnitPrice);
            Assert.True(objectSpace.IsModified);
        }

        /// <summary>An OLAP id member that names no OLAP term has no chooser: rebuilding its list for another object fails,
        /// naming the attribute to use.</summary>
        [Fact]
        public void AnOlapIdMemberWithoutOlapTermHasNoChooser() {
            var application = Start(folder, null, new NorthwindWebModule());
            var view = OpenTestOlapControls(application, ViewEditMode.Edit);
            var error = Assert.Throws<InvalidOperationException>(() => view.CurrentObject = view.ObjectSpace.CreateObject<TestOlapControls>());
            Assert.Contains(typeof(OlapTermAttribute).FullName, error.Message);
        }

        /// <summary>An empty posted id (Clear) clears the cube; in view mode the editor is a label with the cube's caption,
        /// disabled while there is none.</summary>
        [Fact]
        public void ClearEmptiesTheCubeAndViewModeShowsItsCaption() {
            var application = Start(folder, null, new NorthwindWebModule());
            var view = OpenTestOlapControls(application, ViewEditMode.Edit);
            var cube = view.GetItems<ASPxOlapInfoPropertyEditor>().Single(e => e.PropertyName == "Cube");
            Post(cube, new OlapInfoId { InfoType = OlapTerms.Cube, CubeName = "Sales" }.ToString());
            Post(cube, "");
            Assert.Null(((TestOlapControls)view.CurrentObject).Cube);

            var shown = OpenTestOlapControls(application, ViewEditMode.View);
            var editor = shown.GetItems<ASPxOlapInfoPropertyEditor>().Single(e => e.PropertyName == "Cube");
            var label = (System.Web.UI.WebControls.Label)((WebPropertyEditor)editor).Editor;
            Assert.False(label.Enabled);
            ((TestOlapControls)shown.CurrentObject).Cube = new CubeDefInfo { Name = "Sales", UniqueName = "Sales", Caption = "Sales cube" };
            editor.Refresh();
            Assert.Equal("Sales cube", label.Text);
            Assert.True(label.Enabled);
        }
    }
}
