using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Xunit;

namespace Fentania.Tests {
    /// <summary>The web programs as README starts them: `bash serve.sh &lt;app folder&gt; &lt;port&gt;` (fastcgi-mono-server4
    /// behind nginx on 127.0.0.1), each on a copy of its built folder in a temp folder, used through HTTP as a browser does.</summary>
    public class WebProgramsTests : IClassFixture<WebProgramsTests.Servers>, IDisposable {
        const string FeatureCenter = "Fentania.FeatureCenter.Web.App", BCDemo = "Fentania.BCDemo.Web";
        readonly Servers servers;

        public WebProgramsTests(Servers servers) {
            this.servers = servers;
        }

        public void Dispose() {
            WebTestStatics.Reset();
        }

        /// <summary>Starts each program once for the class and stops them all (the script's process group) at its end.</summary>
        public class Servers : IDisposable {
            readonly Dictionary<string, Server> started = new Dictionary<string, Server>();
            public Server Get(string app) {
                Server server;
                if (!started.TryGetValue(app, out server)) started[app] = server = new Server(app);
                return server;
            }
            public void Dispose() {
                foreach (var server in started.Values) server.Dispose();
            }
        }

        public class Server : IDisposable {
            readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-web-" + Guid.NewGuid().ToString("N"));
            readonly Process process;
            readonly TcpListener covers;
            public readonly int Port;
            // The served copy of the program's folder.
            public readonly string AppFolder;

            public Server(string app) {
                AppFolder = Path.Combine(folder, app);
                CopyFolder(Path.Combine(Programs.Root, "out", app), AppFolder);
                if (app == FeatureCenter) {
                    // The Feature Center's first update downloads film covers from the web: a local host answers for them.
                    covers = FeatureCenterTests.ServeCovers(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC"));
                    var config = Path.Combine(folder, app, "Web.config");
                    File.WriteAllText(config, File.ReadAllText(config).Replace("</configuration>", "<system.net><defaultProxy><proxy proxyaddress=\"http://127.0.0.1:"
                        + ((IPEndPoint)covers.LocalEndpoint).Port + "\" bypassonlocal=\"False\" usesystemdefault=\"False\" /></defaultProxy></system.net></configuration>"));
                }
                Port = FreePortPair();
                process = Process.Start(new ProcessStartInfo("setsid", "bash \"" + Path.Combine(Programs.Root, "serve.sh") + "\" \"" + Path.Combine(folder, app) + "\" " + Port) {
                    UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
                });
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                var deadline = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait);
                while (true) {
                    try {
                        if (new Browser(Port).Get("Default.aspx").Contains("Login$Logon")) break;
                    }
                    catch (WebException) {
                        if (DateTime.Now > deadline || process.HasExited) throw;
                        Thread.Sleep(500);
                    }
                }
            }

            static void CopyFolder(string source, string target) {
                foreach (var dir in Directory.GetDirectories(source, "*", SearchOption.AllDirectories)) Directory.CreateDirectory(dir.Replace(source, target));
                Directory.CreateDirectory(target);
                foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories)) File.Copy(file, file.Replace(source, target));
            }

            // A port whose next one is free too (the script serves the page on the first, the FastCGI server on the second).
            static int FreePortPair() {
                for (int i = 0; ; i++) {
                    var first = new TcpListener(IPAddress.Loopback, 0);
                    first.Start();
                    int port = ((IPEndPoint)first.LocalEndpoint).Port;
                    try {
                        var second = new TcpListener(IPAddress.Loopback, port + 1);
                        second.Start();
                        second.Stop();
                        return port;
                    }
                    catch (SocketException) {
                        if (i > 20) throw;
                    }
                    finally {
                        first.Stop();
                    }
                }
            }

            public void Dispose() {
                Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
                if (!process.WaitForExit(20000)) Process.Start("kill", "-KILL -- -" + process.Id).WaitForExit();
                if (covers != null) covers.Stop();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A browser's session: cookies kept, each postback sending the page's state fields with the given values.</summary>
        public class Browser {
            readonly CookieContainer cookies = new CookieContainer();
            readonly int port;
            public string Page;
            // The last response's bytes, Content-Disposition (a download's file name) and Content-Type.
            public byte[] Body;
            public string Disposition, ContentType;
            public Browser(int port) {
                this.port = port;
            }
            public string Get(string url) {
                return Page = Send(url, null);
            }
            public string Post(params string[] namesAndValues) {
                var values = new List<string>();
                foreach (var name in new[] { "__VIEWSTATE", "__EVENTVALIDATION" }) {
                    var field = Regex.Match(Page, "name=\"" + name + "\" id=\"" + name + "\" value=\"([^\"]*)\"");
                    if (field.Success) values.AddRange(new[] { name, HttpUtility.HtmlDecode(field.Groups[1].Value) });
                }
                // The page's other hidden fields (a tree's focused and expanded nodes) go back too, as a browser sends them.
                foreach (Match hidden in Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]+)\" value=\"([^\"]*)\"")) {
                    var name = HttpUtility.HtmlDecode(hidden.Groups[1].Value);
                    if (!name.StartsWith("__") && !Enumerable.Range(0, namesAndValues.Length / 2).Any(i => namesAndValues[2 * i] == name)) values.AddRange(new[] { name, HttpUtility.HtmlDecode(hidden.Groups[2].Value) });
                }
                values.AddRange(namesAndValues);
                // To the page's form action, as a browser posts (a popup's page names its window).
                var action = Regex.Match(Page, "<form [^>]*action=\"(?:\\./)?([^\"]*)\"");
                return Page = Send(action.Success ? HttpUtility.HtmlDecode(action.Groups[1].Value) : "Default.aspx", string.Join("&", Enumerable.Range(0, values.Count / 2).Select(i => HttpUtility.UrlEncode(values[2 * i]) + "=" + HttpUtility.UrlEncode(values[2 * i + 1]))));
            }
            string Send(string url, string form) {
                var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/" + url);
                request.Proxy = null;
                request.CookieContainer = cookies;
                request.Timeout = 120000;
                if (form != null) {
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    var body = Encoding.UTF8.GetBytes(form);
                    using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
                }
                using (var response = request.GetResponse())
                using (var body = new MemoryStream()) {
                    response.GetResponseStream().CopyTo(body);
                    Body = body.ToArray();
                    Disposition = response.Headers["Content-Disposition"];
                    ContentType = response.ContentType;
                    return Encoding.UTF8.GetString(Body);
                }
            }
            // The name of the submit button showing the text (an action's item, a navigation item, Open); the page must have it.
            public string Button(string text) {
                var button = Regex.Match(Page, "<input type=\"submit\" name=\"([^\"]+)\" value=\"" + Regex.Escape(HttpUtility.HtmlEncode(text)) + "\"");
                Assert.True(button.Success, "The page has no button " + text);
                return HttpUtility.HtmlDecode(button.Groups[1].Value);
            }
            public string Click(string text) {
                return Post(Button(text), text);
            }
            // Clicks the input of that name as a browser does: its onclick runs; a false return keeps the page, else the
            // form posts (by the script's __doPostBack, or as the button's submit).
            public string ClickScripted(string name) {
                var button = Regex.Match(Page, "<input [^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>").Value;
                string[] post;
                string location;
                bool submits = RunScripts(out post, out location, "(function() {" + Attribute(button, "onclick") + "\n}).call(document.getElementsByName('" + name + "')[0]) !== false");
                if (post != null) return Post(post);
                return submits && Attribute(button, "type") == "submit" ? Post(name, Attribute(button, "value")) : Page;
            }
            // Clicks the link showing the text as a browser does, on the page its scripts have loaded: its onclick runs, then,
            // unless that returns false, its address's script; the last postback they make is posted.
            public string ClickLink(string text) {
                var link = Regex.Match(Page, "<a ([^>]*)>(?:<[^>]*>)*" + Regex.Escape(HttpUtility.HtmlEncode(text)) + "<").Groups[1].Value;
                string[] post;
                string location;
                RunScripts(out post, out location, PageScripts().Concat(new[] { "if ((function() {" + Attribute(" " + link, "onclick") + "\n})() !== false) "
                    + Attribute(" " + link, "href").Substring("javascript:".Length) }).ToArray());
                return post != null ? Post(post) : Page;
            }
            // Runs the page's script blocks in order, as a browser does when the page loads; the last postback they make is
            // posted, else the address they send the browser to (this page's own query, as the pages write it) is opened.
            public string RunPageScripts() {
                string[] post;
                string location;
                RunScripts(out post, out location, PageScripts());
                return post != null ? Post(post) : location != null ? Get("Default.aspx" + location) : Page;
            }
            // The page's script blocks but the one defining the page's __doPostBack, which the engine's stands for.
            string[] PageScripts() {
                return Regex.Matches(Page, "<script type=\"text/javascript\">(.*?)</script>", RegexOptions.Singleline).Cast<Match>()
                    .Select(m => m.Groups[1].Value).Where(script => !script.Contains("__doPostBack = function")).ToArray();
            }
            // Runs scripts in a script engine over the page's fields (by id or name; a value set is posted back), timers after
            // them; __doPostBack gives the post to make (the last one, as a browser's form submits once). An error ends only its
            // script. Returns whether each script's value was true.
            bool RunScripts(out string[] post, out string location, params string[] scripts) {
                var engine = new Jint.Engine();
                string[] postBack = null;
                engine.SetValue("__doPostBack", new Action<string, string>((target, argument) => postBack = new[] { "__EVENTTARGET", target, "__EVENTARGUMENT", argument }));
                engine.Execute("var window = this, event = {}, __timers = [], __fields = []; window.setTimeout = function(f) { __timers.push(f); }; window.location = {};"
                    + "function __field(id, name, value) { __fields.push({ id: id, name: name, value: value }); }"
                    + "var document = { getElementById: function(id) { for (var i = 0; i < __fields.length; i++) if (__fields[i].id == id) return __fields[i]; return null; },"
                    + " getElementsByName: function(name) { return __fields.filter(function(f) { return f.name == name; }); } };");
                var fields = Regex.Matches(Page, "<(?:input|select|textarea)\\b[^>]*>").Cast<Match>().Select(m => new[] { Attribute(m.Value, "id"), Attribute(m.Value, "name"), Attribute(m.Value, "value") ?? "" }).ToList();
                foreach (var field in fields) engine.Invoke("__field", field[0], field[1], field[2]);
                bool result = true;
                foreach (var script in scripts.Concat(new[] { "while (__timers.length) __timers.shift()(); true" })) {
                    try {
                        var value = engine.Execute(script).GetCompletionValue();
                        result &= value.IsBoolean() && value.AsBoolean();
                    }
                    catch (Jint.Runtime.JavaScriptException) { }
                }
                var values = new List<string>();
                for (int i = 0; i < fields.Count; i++) {
                    var value = engine.Execute("__fields[" + i + "].value").GetCompletionValue().ToString();
                    if (value != fields[i][2] && fields[i][1] != null) values.AddRange(new[] { fields[i][1], value });
                }
                post = postBack == null ? null : postBack.Concat(values).ToArray();
                var href = engine.Execute("window.location.href").GetCompletionValue();
                location = href.IsString() ? href.AsString() : null;
                return result;
            }
            static string Attribute(string tag, string name) {
                var value = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
                return value.Success ? HttpUtility.HtmlDecode(value.Groups[1].Value) : null;
            }
            public string LogOn(string user, string password) {
                Get("Default.aspx");
                return Post("Login$AuthenticationType$Editor", "None", "Login$UserName$Editor", user, "Login$Password$Editor", password, "Login$Logon", "Log On");
            }
        }

        Browser LoggedOn(string app) {
            var browser = new Browser(servers.Get(app).Port);
            browser.LogOn("root", "");
            Assert.DoesNotContain("Login$Logon", browser.Page);
            return browser;
        }

        /// <summary>The Feature Center's start page is its logon page (the logon parameters' editors and Log On).</summary>
        [Fact]
        public void FeatureCenterServesItsLogonPage() {
            var page = new Browser(servers.Get(FeatureCenter).Port).Get("");
            Assert.Matches("<title>\\s*Feature Center\\s*</title>", page);
            Assert.Contains("name=\"Login$UserName$Editor\"", page);
            Assert.Contains("name=\"Login$Logon\"", page);
        }

        /// <summary>After logon the Feature Center's vertical template shows the navigation; its film cards are drawn by the
        /// program's card template (cover, title, director), and clicking a card opens the film.</summary>
        [Fact]
        public void FeatureCenterShowsTheFilmCardsAndOpensOne() {
            var browser = LoggedOn(FeatureCenter);
            Assert.Contains("id=\"Xaf_NC\"", browser.Page);
            browser.Click("Card List Editor Object");
            Assert.Contains("Крёстный отец", browser.Page);
            Assert.Contains("<img src=\"data:image/png;base64,", browser.Page);
            var key = Regex.Match(browser.Page, "Xaf\\$CardListEditor_control&#39; \\+ &#39;:&#39; \\+ &#39;([0-9a-f-]+)").Groups[1].Value;
            browser.Post("__EVENTTARGET", "CallbackManager", "__EVENTARGUMENT", "Xaf$CardListEditor_control:" + key);
            Assert.Matches("name=\"Xaf\\$Title\\$Editor\"", browser.Page);
        }

        /// <summary>The list of the 100,000 Data Showing Objects that the updater makes shows a page of the model's 20 rows;
        /// the next page button shows the next 20.</summary>
        [Fact]
        public void FeatureCenterPagesTheHundredThousandDataShowingObjects() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Data Showing Object");
            Assert.Contains("Page 1 of 5000", browser.Page);
            Assert.Equal(20, Regex.Matches(browser.Page, ">Object_\\d+<").Count);
            browser.Post("Xaf$PageNext", ">");
            Assert.Contains("Page 2 of 5000", browser.Page);
            Assert.Contains(">Object_20<", browser.Page);
        }

        /// <summary>The settings action of the Feature Center's tool bar shows the user's settings with the key its updater set.</summary>
        [Fact]
        public void FeatureCenterRunsTheUserSettingsAction() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("User Settings");
            Assert.Contains("Settings Object", browser.Page);
            Assert.Contains("new value with updater", browser.Page);
        }

        /// <summary>The film cards' pager shows the page whose number is clicked.</summary>
        [Fact]
        public void FeatureCenterPagesTheFilmCards() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Card List Editor Object");
            Assert.DoesNotContain("Бойцовский клуб", browser.Page);
            browser.Post("Xaf$CardListEditor_control$ASPxPager", "2");
            Assert.Contains("Бойцовский клуб", browser.Page);
            Assert.Contains("name=\"Xaf$CardListEditor_control$ASPxPager\" value=\"2\" disabled=\"disabled\"", browser.Page);
        }

        /// <summary>A formatter object opens in its detail view (its list of values is shown as a plain value); saved and
        /// opened again, the list formatter shows the value typed at the index chosen.</summary>
        [Fact]
        public void FeatureCenterOpensAFormatterObjectAndFormatsItsList() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Fentania Formatter Date Object");
            browser.Post("Xaf$o0", "Open");
            browser.Post("Xaf$InputValueForList$Editor", "typed", "Xaf$IndexForListFormatter$Editor", "2", "Xaf$ListFormat$Editor", "", browser.Button("Save"), "Save");
            browser.Click("Fentania Formatter Date Object");
            browser.Post("Xaf$o0", "Open");
            Assert.Contains("<span id=\"Xaf_IListFormatter_Editor\">typed</span>", browser.Page);
        }

        /// <summary>Administrator Settings (no Save: a value is stored as it is posted) stores a value, and on the same page
        /// another (the next session shows it); each setting has its Reset action, which clears the stored value.</summary>
        [Fact]
        public void FeatureCenterSavesAndResetsAnAdministratorSetting() {
            const string keyInt = "Xaf$Keys$Keys_settingsSplitter$Keys_settingsViewPanel$ctl00$KeyInt$Editor";
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            browser.Post(keyInt, "6");
            browser.Post(keyInt, "7");
            browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            Assert.Contains("value=\"7\" name=\"" + keyInt + "\"", browser.Page);
            browser.Click("KeyInt_reset");
            browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            Assert.Contains("value=\"\" name=\"" + keyInt + "\"", browser.Page);
        }

        /// <summary>The settings panel (067's vertical grid, which hides its nested frame's tool bar) shows its fields and no
        /// New or Delete of its own.</summary>
        [Fact]
        public void FeatureCenterShowsTheSettingsPanelWithoutAToolBar() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            Assert.Contains("Keys_settingsViewPanel$ctl00$KeyInt$Editor", browser.Page);
            Assert.DoesNotContain("Keys_settingsViewPanel$ctl00$Actions", browser.Page);
        }

        /// <summary>Two logons at once: a group chosen in one, whose page posts back the older value it drew, shows the value
        /// the other stored since and does not put the older one back.</summary>
        [Fact]
        public void FeatureCenterShowsAnotherLogonsSettingAndDoesNotPutTheOlderBack() {
            const string keyInt = "Xaf$Keys$Keys_settingsSplitter$Keys_settingsViewPanel$ctl00$KeyInt$Editor";
            var first = LoggedOn(FeatureCenter);
            var second = LoggedOn(FeatureCenter);
            first.Click("Administrator Settings");
            first.Post(keyInt, "72");
            second.Click("Administrator Settings");
            first.Post(keyInt, "81");
            ChooseSettings(second, "GroupsTreeList", "Settings");
            Assert.Contains("value=\"81\" name=\"" + keyInt + "\"", second.Page);
            first.Click("Administrator Settings");
            Assert.Contains("value=\"81\" name=\"" + keyInt + "\"", first.Page);
        }

        /// <summary>Two logons at once: a check box ticked in one stays ticked when the other's page, drawn before with the box
        /// unticked, posts it back as drawn (unticked, so absent from the post); one the user unticks is stored.</summary>
        [Fact]
        public void FeatureCenterDoesNotPutAnotherLogonsOlderCheckBoxBack() {
            const string keyBool = "Xaf$Keys$Keys_settingsSplitter$Keys_settingsViewPanel$ctl00$KeyBool$Editor";
            Func<Browser> settings = () => { var browser = LoggedOn(FeatureCenter); browser.Click("Administrator Settings"); return browser; };
            var first = settings();
            var second = settings();
            first.Post(keyBool, "on");
            second.Post();
            var third = settings();
            Assert.Contains("name=\"" + keyBool + "\" checked=\"checked\"", third.Page);
            third.Post();
            Assert.DoesNotContain("name=\"" + keyBool + "\" checked=\"checked\"", settings().Page);
        }

        /// <summary>The popup container action is not drawn where its controller is off; on its demo object (named in the
        /// address) it opens its list in a popup, and OK logs the objects chosen.</summary>
        [Fact]
        public void FeatureCenterRunsThePopupContainerShowActionOnlyOnItsDemo() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Fentania Formatter Date Object");
            Assert.DoesNotContain("PopupContainerShowAction_Template_ViewSiteControl1", browser.Page);
            browser.Get("Default.aspx?ViewID=PopupContainerShowActionObjectsRoot_DetailView");
            browser.Click("PopupContainerShowAction");
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=PopupContainerShowAction)").Groups[1].Value);
            browser.Post("Xaf$s0", "on", browser.Button("OK"), "OK");
            browser.Get("Default.aspx");
            Assert.Contains("The &#39;PopupContainerShowAction&#39; is executed with 1 parameter(s).", browser.Page);
        }

        /// <summary>The global "Простой" operation runs in the background and is listed under Managed Operations.</summary>
        [Fact]
        public void FeatureCenterListsTheSimpleOperationItStarted() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Managed Operations");
            Assert.DoesNotContain("\">Простой процесс</a>", browser.Page);
            browser.Post(Regex.Matches(browser.Page, "name=\"([^\"]+)\" value=\"Простой\"").Cast<Match>().Last().Groups[1].Value, "Простой");
            for (int i = 0; i < Programs.BusyMachineWait / 500 && !browser.Page.Contains("\">Простой процесс</a>"); i++) {
                Thread.Sleep(500);
                browser.Click("Managed Operations");
            }
            Assert.Contains("\">Простой процесс</a>", browser.Page);
        }

        /// <summary>The employees' explorer list: a folder opened shows its children; one of them opens in its detail view.</summary>
        [Fact]
        public void FeatureCenterOpensAnEmployeeChosenInTheExplorerList() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Asp Explorer List Editor Objects");
            browser.Post("__EVENTTARGET", "CallbackManager", "__EVENTARGUMENT", "Xaf_ELEUP:" + Regex.Match(browser.Page, "(Open:[0-9a-f-]+)&#39;\\);\"><a>Open</a></td><td>[^<]*<input[^>]*name=\"Xaf\\$o0\"").Groups[1].Value);
            browser.Click("Open");
            Assert.Contains("value=\"Employee_1\" name=\"Xaf$FirstName$Editor\"", browser.Page);
        }

        /// <summary>087's DC hierarchies: Delete of a node with a child in the Restrict hierarchy is refused with 098's message on
        /// the page, which keeps the tree.</summary>
        [Fact]
        public void FeatureCenterTellsTheRefusedDeleteOfANodeWithAChildOnThePage() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Hierarchies (Domain Components)");
            browser.Click("DCIHierarchyNodeObject");
            browser.Post("Xaf$Name$Editor", "DR13", browser.Button("Save"), "Save");
            browser.Click("Hierarchies (Domain Components)");
            browser.Click("DCIHierarchyNodeObject");
            var parent = Regex.Match(browser.Page, "<option value=\"([^\"]+)\">DR13<").Groups[1].Value;
            browser.Post("Xaf$Name$Editor", "DC13", "Xaf$Parent1$Editor", parent, browser.Button("Save"), "Save");
            browser.Click("Hierarchies (Domain Components)");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">DR13<").Groups[1].Value);
            browser.Click("Delete");
            Assert.DoesNotContain("Application Error", browser.Page);
            Assert.Contains("Нельзя удалить узел, у которого есть подчинённые.", browser.Page);
            Assert.Contains("&#39;)\">DR13</a>", browser.Page);
        }

        /// <summary>087's Hierarchies (XPO), tree Hierarchy3 (1 > 1_1 > 2 > 2_2 > 3 > 3_3, Cascade): Delete of 2_2 takes it off the
        /// tree with what it cascaded to.</summary>
        [Fact]
        public void FeatureCenterDrawsNoNodeDeletedThroughACascade() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Hierarchies (XPO)");
            browser.Click("Hierarchy3");
            Func<string, string> node = name => Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">" + name + "<").Groups[1].Value;
            foreach (var name in new[] { "1", "1_1", "2" }) browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "expand:" + node(name));
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + node("2_2"));
            browser.Click("Delete");
            Assert.Contains("&#39;)\">2</a>", browser.Page);
            Assert.DoesNotContain("&#39;)\">2_2</a>", browser.Page);
        }

        /// <summary>087's Hierarchy3 drawn anew with 1 expanded: after a Delete leaves no node focused, the first click on a node
        /// focuses it and keeps 1 expanded.</summary>
        [Fact]
        public void FeatureCenterFocusesTheFirstNodeClickedWhenNoneIsFocused() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Hierarchies (XPO)");
            browser.Click("Hierarchy3");
            Func<string, string> node = name => Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">" + name + "<").Groups[1].Value;
            var one = node("1");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "expand:" + one);
            browser.Click("XPOIHierarchyNodeObject");
            browser.Post("Xaf$Name$Editor", "X63", "Xaf$Parent3$Editor", one, browser.Button("SaveAndClose"), "SaveAndClose");
            browser.Click("Status");
            browser.Click("Hierarchies (XPO)");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + node("X63"));
            browser.Click("Delete");
            var key = node("1_1");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + key);
            Assert.Contains("name=\"Xaf$TreeList\" value=\"" + key + "\"", browser.Page);
        }

        /// <summary>087's Hierarchies (Domain Components): a node focused and deleted is the view's current object no more, so
        /// ListViewShowObject, Delete and Edit are drawn disabled and a post of Edit opens nothing.</summary>
        [Fact]
        public void FeatureCenterKeepsNoDeletedNodeCurrent() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Hierarchies (Domain Components)");
            browser.Click("DCIHierarchyNodeObject");
            browser.Post("Xaf$Name$Editor", "DR66", browser.Button("Save"), "Save");
            browser.Click("Hierarchies (Domain Components)");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">DR66<").Groups[1].Value);
            var edit = browser.Button("Edit");
            browser.Click("Delete");
            foreach (var action in new[] { "ListViewShowObject", "Delete", "Edit" }) Assert.Contains("value=\"" + action + "\" disabled=\"disabled\"", browser.Page);
            browser.Post(edit, "Edit");
            Assert.DoesNotContain("DR66", browser.Page);
        }

        /// <summary>087's Hierarchies (XPO): a node made in a node's nested Children1 and deleted there is deleted by the next Save,
        /// though the page's Parent lookups drew it before.</summary>
        [Fact]
        public void FeatureCenterSavesTheDeleteOfANodeMadeInANestedTree() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Hierarchies (XPO)");
            browser.Click("XPOIHierarchyNodeObject");
            browser.Post("Xaf$Name$Editor", "W69", browser.Button("Save"), "Save");
            browser.Post(ButtonIn(browser, "Xaf$Children1$", "XPOIHierarchyNodeObject"), "XPOIHierarchyNodeObject");
            OpenPopup(browser, "New");
            browser.Post("Xaf$Name$Editor", "N69", ButtonIn(browser, "Xaf$EditModeActions2", "OK"), "OK");
            browser.Get("Default.aspx");
            browser.Click("Save");
            browser.Post("__EVENTTARGET", "Xaf$Children1$ctl00$TreeList", "__EVENTARGUMENT", "focus:" + Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">N69<").Groups[1].Value);
            browser.Post(ButtonIn(browser, "Xaf$Children1$", "Delete"), "Delete");
            browser.Click("Save");
            Assert.DoesNotContain("Application Error", browser.Page);
            Assert.DoesNotContain("N69", browser.Page);
        }

        /// <summary>087's Hierarchies (XPO) list, over the large demo data of the first logon, is drawn in about the time of the
        /// Hierarchies (Domain Components) list (each drawn once before it is timed).</summary>
        [Fact]
        public void FeatureCenterDrawsTheXpoHierarchiesAboutAsQuicklyAsTheDomainComponentOnes() {
            var browser = LoggedOn(FeatureCenter);
            Func<string, TimeSpan> draw = item => {
                var watch = Stopwatch.StartNew();
                browser.Click(item);
                Assert.Contains("expand:", browser.Page);
                return watch.Elapsed;
            };
            draw("Hierarchies (Domain Components)");
            draw("Hierarchies (XPO)");
            var dc = draw("Hierarchies (Domain Components)");
            var xpo = draw("Hierarchies (XPO)");
            Assert.True(xpo.TotalSeconds <= 3 * dc.TotalSeconds + 3, "Domain Components " + dc + ", XPO " + xpo);
        }

        /// <summary>A wrong password keeps the logon page with the refusal.</summary>
        [Fact]
        public void FeatureCenterRefusesAWrongPassword() {
            var browser = new Browser(servers.Get(FeatureCenter).Port);
            browser.LogOn("root", "wrong");
            Assert.Contains("Login failed for &#39;root&#39;", browser.Page);
            Assert.Contains("name=\"Login$Logon\"", browser.Page);
        }

        // Opens the popup window that the last action asked for, as the browser's script does.
        static void OpenPopup(Browser browser, string actionId) {
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "PopupWindowId=[0-9a-f]+&(?:amp;)?ActionID=" + actionId).Value.Replace("&amp;", "&"));
        }

        // The name of the submit button of the given text inside the element of the given id.
        static string ButtonIn(Browser browser, string containerId, string text) {
            return HttpUtility.HtmlDecode(Regex.Match(browser.Page, "name=\"(" + Regex.Escape(containerId) + "[^\"]*)\" value=\"" + Regex.Escape(text) + "\"").Groups[1].Value);
        }

        /// <summary>087's navigation reaches each demo of the Feature Center (Features, the Editors added to the editor
        /// demos, Settings): each item shows its view.</summary>
        [Fact]
        public void FeatureCenterNavigationShowsEachDemo() {
            var browser = LoggedOn(FeatureCenter);
            var items = new[] { "Auto Refresh", "Versioning", "Versioned Objects", "Status", "Managed Operations", "Wizards", "Messages", "Numerators",
                "Default Values", "Filtering by Period", "Docking", "Dynamic Properties", "Categories", "Aggregated Action", "Check Action",
                "Popup Container Show Action", "Multiple Lookup", "Advanced Banded List Editor", "Detail View Property Editor", "Hierarchies (XPO)",
                "Hierarchies (Domain Components)", "Date and Time Properties", "Geo Points", "Quick Choice Property Editor", "Tool Tips", "Period Editor",
                "Group Property Editor", "Persistent Objects", "Slice 1", "Slice 2", "Administrator Settings" };
            foreach (var item in items) {
                browser.Click(item);
                Assert.DoesNotContain("Application Error", browser.Page);
            }
            Assert.Contains("<span id=\"Xaf_Text\">Settings Object</span>", browser.Page);
        }

        /// <summary>087's auto-refresh list posts itself back every 3 seconds (its script asks the page for an open popup
        /// first, which the page must define) and then shows the rows its controller added.</summary>
        [Fact]
        public void FeatureCenterAutoRefreshListRereadsItself() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Auto Refresh");
            Assert.Contains("var popupControl = GetActivePopupControl(window);", browser.Page);
            Assert.Contains("window.GetActivePopupControl = function", browser.Page);
            var refresh = Regex.Match(browser.Page, "timeout: 3000,.*?__doPostBack\\('CallbackManager', '(\\w+)' \\+ ':' \\+ 'AutoRefresh'\\)", RegexOptions.Singleline).Groups[1].Value;
            Thread.Sleep(4000);
            browser.Post("__EVENTTARGET", "CallbackManager", "__EVENTARGUMENT", refresh + ":AutoRefresh");
            Assert.Contains("<td>AutoRefreshObject_1</td>", browser.Page);
        }

        /// <summary>087's wizard demo (by a simple action): its steps run in a popup window, and OK saves the object they filled.</summary>
        [Fact]
        public void FeatureCenterWizardRunsItsStepsAndSavesItsObject() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Wizards");
            browser.Click("Wizard by SimpleAction");
            OpenPopup(browser, "WizardSimpleAction");
            browser.Post("Xaf$String1$Editor", "from the web wizard", browser.Button("Next"), "Next");
            Assert.Empty(Regex.Matches(browser.Page, "<input type=\"submit\"[^>]*value=\"OK\""));
            browser.Click("Next");
            browser.Click("OK");
            browser.Get("Default.aspx");
            Assert.Contains("<td>from the web wizard</td>", browser.Page);
        }

        /// <summary>087's numerator demo: a new object shows its number from the numerator the model links, and keeps it when saved.</summary>
        [Fact]
        public void FeatureCenterNumbersANewNumeratorObject() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Numerators");
            browser.Click("NumeratorObject");
            var number = Regex.Match(browser.Page, "<span id=\"Xaf_Number_Editor\">(N-\\d{3})</span>").Groups[1].Value;
            Assert.NotEmpty(number);
            browser.Post("Xaf$Caption$Editor", "numbered", browser.Button("Save"), "Save");
            browser.Click("Numerators");
            Assert.Matches("<td>" + number + "</td>\\s*<td>numbered</td>", browser.Page);
        }

        /// <summary>087's default value demo: a new object starts with the values saved last.</summary>
        [Fact]
        public void FeatureCenterNewObjectsTakeTheDefaultValuesSavedLast() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Default Values");
            browser.Click("UseDefaultValueObject");
            browser.Post("Xaf$ParameterInt$Editor", "88", "Xaf$ParameterString$Editor", "web default", browser.Button("Save"), "Save");
            browser.Click("Default Values");
            browser.Click("UseDefaultValueObject");
            Assert.Contains("value=\"88\" name=\"Xaf$ParameterInt$Editor\"", browser.Page);
            Assert.Contains("value=\"web default\" name=\"Xaf$ParameterString$Editor\"", browser.Page);
        }

        /// <summary>087's filter demo: the period filter lists the objects whose Date falls in the period chosen.</summary>
        [Fact]
        public void FeatureCenterFiltersTheListByThePeriodChosen() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Filtering by Period");
            Assert.Contains("<td>FilterByDateObject_3</td>", browser.Page);
            ChoosePeriod(browser, DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1));
            Assert.Contains("<td>FilterByDateObject_2</td>", browser.Page);
            Assert.DoesNotContain("<td>FilterByDateObject_1</td>", browser.Page);
            Assert.DoesNotContain("<td>FilterByDateObject_3</td>", browser.Page);
        }

        /// <summary>087's filter demo: a period of one day, today, lists the object dated now (the end picked as a date takes in its whole day).</summary>
        [Fact]
        public void FeatureCenterAOneDayPeriodListsTheObjectsOfThatWholeDay() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Filtering by Period");
            ChoosePeriod(browser, DateTime.Today, DateTime.Today);
            Assert.Contains("<td>FilterByDateObject_2</td>", browser.Page);
        }

        // The period from, to picked in the tool bar's period filter, and OK.
        static void ChoosePeriod(Browser browser, DateTime from, DateTime to) {
            const string Period = "Xaf$TB$Menu$ctl00$PeriodFilterAction_Template$";
            var dates = Regex.Matches(browser.Page, "name=\"(" + Regex.Escape(Period) + "Period\\$Editor\\$ctl00\\$ctl\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            browser.Post(dates[0], from.ToString("yyyy-MM-dd"), dates[1], to.ToString("yyyy-MM-dd"), ButtonIn(browser, Period, "OK"), "OK");
        }

        /// <summary>087's docking demo: the list of persons is shown in a dock panel beside the list.</summary>
        [Fact]
        public void FeatureCenterDocksThePersonsPanel() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Docking");
            var panel = Regex.Match(browser.Page, "<div id=\"Xaf_dp_6f1c3d0e8a2b4c559e0f2d7b1a4c9e31\".*?</table>", RegexOptions.Singleline).Value;
            Assert.Contains("Persons", panel);
            Assert.Contains("<td>Name_10</td>", panel);
        }

        /// <summary>087's docking demo: Close All Dock Panels hides the Persons panel on the page it answers (the panel's client
        /// object runs the Init that hides it as the page loads), which defines the client panel bag before its script resets it.</summary>
        [Fact]
        public void FeatureCenterClosesTheDockPanelOnThePageItAnswers() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Docking");
            browser.Click("Close All Dock Panels");
            Assert.Matches("getElementById\\('Xaf_dp_6f1c3d0e8a2b4c559e0f2d7b1a4c9e31'\\);[^<]*s\\.SetVisible\\(false\\);[^<]*\\(s, \\{\\}\\);", browser.Page);
            Assert.InRange(browser.Page.IndexOf("window.ASPxClientDockPanelBag = "), 0, browser.Page.IndexOf("if (ASPxClientDockPanelBag)"));
        }

        /// <summary>087's status demo: a selected draft is published by the Status menu; a published object is no longer a draft.</summary>
        [Fact]
        public void FeatureCenterPublishesTheSelectedDraft() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Status");
            var name = Regex.Match(browser.Page, "<td>(StatusObject_\\d+)</td>\\s*<td>Draft</td>").Groups[1].Value;
            var row = Regex.Matches(browser.Page, "<td>(StatusObject_\\d+)</td>").Cast<Match>().Select(m => m.Groups[1].Value).ToList().IndexOf(name);
            browser.Post("Xaf$s" + row, "on", browser.Button("Published"), "Published");
            Assert.Matches("<td>" + name + "</td>\\s*<td>Published</td>", browser.Page);
        }

        /// <summary>087's status demo: the Status items ask the action's confirmation in the browser before they post; Refresh, which
        /// has none, asks nothing.</summary>
        [Fact]
        public void FeatureCenterStatusAsksItsConfirmationBeforeItPosts() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Status");
            Assert.Contains("value=\"Published\" onclick=\"return confirm(&#39;Status will be changed for selected objects. Are you sure?&#39;);\"", browser.Page);
            Assert.Contains("value=\"Refresh\" id=", browser.Page);
        }

        /// <summary>087's status demo: a rule made by Apperance Rules draws its colours and font on the cells of the list's row and
        /// on the editors of the page of an object it fits, and no longer once the object is renamed so that it does not fit.</summary>
        [Fact]
        public void FeatureCenterDrawsAnAppearanceRuleInTheListAndOnThePage() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Status");
            browser.Post(ButtonIn(browser, "Xaf$TB", "Apperance Rules"), "Apperance Rules");
            browser.Click("CustomAppearanceRule");
            browser.Post("Xaf$Criteria$Editor", "[Name] Like 'Ruled15%'", "Xaf$FontStyle$Editor", "Bold", "Xaf$FontColor$Editor", "Red", "Xaf$BackColor$Editor", "Yellow", browser.Button("Save"), "Save");
            browser.Click("Status");
            browser.Click("StatusObject");
            const string style = "style=\"background-color:#FFFF00;color:#FF0000;font-weight:bold;\"";
            browser.Post("Xaf$Name$Editor", "Ruled15", browser.Button("Save"), "Save");
            Assert.Contains("name=\"Xaf$Name$Editor\" id=\"Xaf_Name_Editor\" " + style, browser.Page);
            browser.Click("Status");
            var row = Regex.Match(browser.Page, "<td " + style + ">Ruled15</td><td " + style + ">Draft</td><td><input type=\"submit\" name=\"(Xaf\\$o\\d+)\"");
            Assert.True(row.Success);
            browser.Post(row.Groups[1].Value, "Open");
            browser.Post("Xaf$Name$Editor", "Plain15", browser.Button("Save"), "Save");
            Assert.Contains("value=\"Plain15\" name=\"Xaf$Name$Editor\"", browser.Page);
            Assert.DoesNotContain(style, browser.Page);
        }

        /// <summary>087's Hierarchies (XPO): a rule made by Apperance Rules for a node's name draws its colours and font on that node
        /// in the tree, as on a list's cells.</summary>
        [Fact]
        public void FeatureCenterDrawsAnAppearanceRuleOnATreeNode() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Hierarchies (XPO)");
            browser.Click("XPOIHierarchyNodeObject");
            browser.Post("Xaf$Name$Editor", "W66", browser.Button("SaveAndClose"), "SaveAndClose");
            browser.Post(ButtonIn(browser, "Xaf$TB", "Apperance Rules"), "Apperance Rules");
            browser.Click("CustomAppearanceRule");
            browser.Post("Xaf$Criteria$Editor", "[Name] = 'W66'", "Xaf$FontStyle$Editor", "Bold", "Xaf$BackColor$Editor", "Yellow", browser.Button("Save"), "Save");
            browser.Click("Hierarchies (XPO)");
            Assert.Contains("&#39;)\"><span style=\"background-color:#FFFF00;font-weight:bold;\">W66</span></a>", browser.Page);
        }

        /// <summary>087's Apperance Rules: a font color typed that is no color ("Blau16") is not written, and Save ends on no error
        /// page: the box shows the stored color again.</summary>
        [Fact]
        public void FeatureCenterSaveKeepsTheStoredColorForTextThatIsNoColor() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Status");
            browser.Post(ButtonIn(browser, "Xaf$TB", "Apperance Rules"), "Apperance Rules");
            browser.Click("CustomAppearanceRule");
            browser.Post("Xaf$Criteria$Editor", "[Name] = 'Blau16'", "Xaf$FontColor$Editor", "Red", browser.Button("Save"), "Save");
            browser.Post("Xaf$FontColor$Editor", "Blau16", browser.Button("Save"), "Save");
            Assert.DoesNotContain("Application Error", browser.Page);
            Assert.Contains("value=\"Color [Red]\" name=\"Xaf$FontColor$Editor\"", browser.Page);
        }

        /// <summary>087's dynamic properties demo: Add Dynamic Parameter asks for the property in a popup; OK adds it to the object.</summary>
        [Fact]
        public void FeatureCenterAddsADynamicProperty() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Dynamic Properties");
            browser.Post("Xaf$o0", "Open");
            browser.Click("AddDynamicParameter");
            OpenPopup(browser, "AddDynamicParameter");
            browser.Post("Xaf$Name$Editor", "Weight", "Xaf$PropertyType$Editor", "System.Int32", "Xaf$ValueInteger$Editor", "12", ButtonIn(browser, "Xaf$EditModeActions2", "OK"), "OK");
            browser.Get("Default.aspx");
            Assert.Matches("<td>12</td>\\s*<td>Weight</td>", browser.Page);
        }

        /// <summary>087's dynamic properties demo: Delete of the object's nested list deletes the property row ticked there.</summary>
        [Fact]
        public void FeatureCenterDeletesThePropertyTickedInTheNestedList() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Dynamic Properties");
            browser.Post("Xaf$o0", "Open");
            var row = Regex.Match(browser.Page, "name=\"(Xaf\\$DynamicProperties\\$ctl00\\$s\\d+)\"[^>]*/>(?:(?!</tr>).)*<td>ClassBoolean</td>", RegexOptions.Singleline).Groups[1].Value;
            browser.Post("__EVENTTARGET", row, row, "on");
            browser.Post(row, "on", ButtonIn(browser, "Xaf$DynamicProperties$", "Delete"), "Delete");
            Assert.DoesNotContain("<td>ClassBoolean</td>", browser.Page);
        }

        /// <summary>087's dynamic properties demo: the master's Cancel shows the stored value in the properties panel again.</summary>
        [Fact]
        public void FeatureCenterCancelShowsTheStoredValueInThePropertiesPanel() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Dynamic Properties");
            browser.Post("Xaf$o0", "Open");
            browser.Post("Xaf$Dpo$ctl00$ClassInt$Editor", "41", browser.Button("Cancel"), "Cancel");
            Assert.Contains("value=\"25\" name=\"Xaf$Dpo$ctl00$ClassInt$Editor\"", browser.Page);
        }

        /// <summary>087's dynamic properties demo: a property made by the nested list's New shows in the properties panel on the
        /// master's Save's page.</summary>
        [Fact]
        public void FeatureCenterSaveShowsANewPropertyInThePropertiesPanel() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Dynamic Properties");
            browser.Post("Xaf$o0", "Open");
            browser.Click("XpoPersistentDynamicProperty");
            OpenPopup(browser, "New");
            browser.Post("Xaf$Name$Editor", "Late_V9", "Xaf$PropertyType$Editor", "System.Int32", "Xaf$ValueInteger$Editor", "9", ButtonIn(browser, "Xaf$EditModeActions2", "OK"), "OK");
            browser.Get("Default.aspx");
            browser.Post("Xaf$Dpo$ctl00$ClassBoolean$Editor", "on", browser.Button("Save"), "Save");
            Assert.Contains("value=\"9\" name=\"Xaf$Dpo$ctl00$Late_V9$Editor\"", browser.Page);
        }

        /// <summary>087's dynamic properties demo: text that is not a number in the properties panel's ClassInt, or a number too
        /// big for it, is not written, and Save ends on no error page: the stored value stays and is shown.</summary>
        [Fact]
        public void FeatureCenterSaveKeepsTheStoredValueForTextThatIsNotANumber() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Dynamic Properties");
            browser.Post("Xaf$o0", "Open");
            foreach (var text in new[] { "zwölf", "99999999999" }) {
                browser.Post("Xaf$Dpo$ctl00$ClassInt$Editor", text, browser.Button("Save"), "Save");
                Assert.DoesNotContain("Application Error", browser.Page);
                Assert.Contains("value=\"25\" name=\"Xaf$Dpo$ctl00$ClassInt$Editor\"", browser.Page);
            }
        }

        /// <summary>087's aggregated action demo: the Actions menu holds the demo's actions under My Actions; its simple action
        /// shows its message window.</summary>
        [Fact]
        public void FeatureCenterRunsTheDemoActionsFromTheActionsMenu() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Aggregated Action");
            var menu = Regex.Match(browser.Page, "value=\"My Actions\".*?</ul>", RegexOptions.Singleline).Value;
            Assert.Equal(new[] { "SimpleAction", "PopupWindowShowAction", "SingleChoiceAction" }, Regex.Matches(menu, "value=\"(\\w+Action)\"").Cast<Match>().Select(m => m.Groups[1].Value).Take(3));
            browser.Post(Regex.Match(menu, "name=\"([^\"]+)\" value=\"SimpleAction\"").Groups[1].Value, "SimpleAction");
            OpenPopup(browser, "simpleAction1");
            Assert.Contains("<span id=\"Xaf_Text\">Info</span>", browser.Page);
        }

        /// <summary>087's message demo: Warning Message opens a message window with its caption and text.</summary>
        [Fact]
        public void FeatureCenterShowsAMessageWithItsText() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Messages");
            browser.Click("Warning Message");
            OpenPopup(browser, "warningMessage");
            Assert.Contains("<span id=\"Xaf_Text\">Warning</span>", browser.Page);
            Assert.Contains(">Warning Message</span>", browser.Page);
        }

        /// <summary>087's versioning demo: Show History on a versioned object lists all its versions in a popup.</summary>
        [Fact]
        public void FeatureCenterShowHistoryListsTheVersionsOfAnObject() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Versioned Objects");
            browser.Post("Xaf$s0", "on", browser.Button("Show History"), "Show History");
            OpenPopup(browser, "ShowHistory");
            Assert.Equal(3, Regex.Matches(browser.Page, "<td>(Add|Edit)</td>").Count);
        }

        /// <summary>A Data Showing object's ReferencedObject (a lookup of 100,000 objects) takes the list's last object about as
        /// quickly as its first, and stores it (the object is the list's last, which a save leaves in its place).</summary>
        [Fact]
        public void FeatureCenterTakesTheLastObjectOfALongLookupAboutAsQuicklyAsTheFirst() {
            var browser = LoggedOn(FeatureCenter);
            var data = Path.Combine(servers.Get(FeatureCenter).AppFolder, "App_Data", "FeatureCenter.Data.xml");
            var url = "Default.aspx?ViewID=DataShowingObject_DetailView&ObjectKey=" + Regex.Match(File.ReadAllText(data), "Key=\"([^\"]+)\">\\s*<Value Name=\"Name\">Object_99999<").Groups[1].Value;
            string key = null;
            Func<string, TimeSpan> choose = caption => {
                browser.Get(url);
                key = Regex.Match(browser.Page, "<option value=\"([^\"]+)\">" + caption + "</option>").Groups[1].Value;
                var watch = Stopwatch.StartNew();
                browser.Post("Xaf$ReferencedObject$Editor", key, browser.Button("Save"), "Save");
                return watch.Elapsed;
            };
            var first = choose("RefObject_0");
            var last = choose("RefObject_99999");
            Assert.True(last.TotalSeconds <= 2 * first.TotalSeconds + 5, "first " + first + ", last " + last);
            Assert.Matches("<Value Name=\"Name\">Object_99999</Value>\\s*<Value Name=\"Index\">\\d+</Value>\\s*<Value Name=\"ReferencedObject\">" + key + "<", File.ReadAllText(data));
        }

        // A new object's page from the navigation item's list, as New (its first item) does there.
        static void NewDemoObject(Browser browser, string item) {
            browser.Click(item);
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$TB\\$Menu\\$b0_0)\"").Groups[1].Value, "New");
        }

        // The data file of the served Feature Center.
        string FeatureCenterData() {
            return File.ReadAllText(Path.Combine(servers.Get(FeatureCenter).AppFolder, "App_Data", "FeatureCenter.Data.xml"));
        }

        /// <summary>087's tabbed editor demo: a new object's page is its tabs Person and Contacts, the first tab's form shown;
        /// what is typed there is stored by Save.</summary>
        [Fact]
        public void FeatureCenterTabbedDemoShowsTheObjectOnItsTabs() {
            var browser = LoggedOn(FeatureCenter);
            NewDemoObject(browser, "Tabbed Detail Property Editor Object");
            Assert.Contains("Xaf$ThisObject$ctl00$ThisObject_splitter$TabsPanel", browser.Page);
            browser.Post("Xaf$ThisObject$ctl00$ThisObject_splitter$ViewPanel$ctl00$FirstName$Editor", "Tab18w", browser.Button("Save"), "Save");
            Assert.Contains("Tab18w", FeatureCenterData());
        }

        /// <summary>087's tabbed editor demo: a click on the Contacts tab runs the tabs' script, whose callback shows that tab's
        /// form; what is typed there is stored by Save.</summary>
        [Fact]
        public void FeatureCenterTabbedDemoShowsTheTabClicked() {
            var browser = LoggedOn(FeatureCenter);
            NewDemoObject(browser, "Tabbed Detail Property Editor Object");
            browser.ClickLink("Contacts");
            browser.Post("Xaf$ThisObject$ctl00$ThisObject_splitter$ViewPanel$ctl00$Organization$Editor", "Org26w", browser.Button("Save"), "Save");
            Assert.Contains("Org26w", FeatureCenterData());
        }

        /// <summary>087's vertical grid demo: a new object's page shows its members (but ThisObject) in the grid's rows; what is
        /// typed there is stored by Save.</summary>
        [Fact]
        public void FeatureCenterVerticalGridDemoShowsTheObjectInAGrid() {
            var browser = LoggedOn(FeatureCenter);
            NewDemoObject(browser, "Vertical Grid Property Editor Object");
            Assert.DoesNotContain("Xaf$ThisObject$ctl00$ThisObject$Editor", browser.Page);
            browser.Post("Xaf$ThisObject$ctl00$Name$Editor", "Grid18w", browser.Button("Save"), "Save");
            Assert.Contains("Grid18w", FeatureCenterData());
        }

        /// <summary>087's detail view property editor demo: a new object's ThisObject is its form nested in its page; what is
        /// typed there is stored by Save.</summary>
        [Fact]
        public void FeatureCenterDetailViewDemoShowsTheObjectInANestedForm() {
            var browser = LoggedOn(FeatureCenter);
            NewDemoObject(browser, "Detail View Property Editor");
            browser.Post("Xaf$ThisObject$ctl00$City$Editor", "Nested18w", browser.Button("Save"), "Save");
            Assert.Contains("Nested18w", FeatureCenterData());
        }

        /// <summary>087's Tool Tips: a new object left by New again with nothing typed is not stored by the next one's Save, which
        /// stores exactly the one object typed.</summary>
        [Fact]
        public void FeatureCenterStoresNoNewObjectLeftByNewAgain() {
            var browser = LoggedOn(FeatureCenter);
            Func<int> count = () => Regex.Matches(FeatureCenterData(), "Class=\"Fentania.FeatureCenter.Editors.ToolTipProperty,").Count;
            int before = count();
            NewDemoObject(browser, "Tool Tips");
            browser.Post("Xaf$TB$Menu$b0_0", "New");
            browser.Post("Xaf$Name$Editor", "Tip81w", browser.Button("Save"), "Save");
            Assert.Contains("Tip81w", FeatureCenterData());
            Assert.Equal(before + 1, count());
        }

        /// <summary>087's group property editor demo: a new object's page shows beside its Name a closed group per kind of its
        /// slots; the group opened shows its slots, and what is typed there is stored by Save.</summary>
        [Fact]
        public void FeatureCenterGroupDemoShowsTheSlotsOfAGroupOpened() {
            var browser = LoggedOn(FeatureCenter);
            NewDemoObject(browser, "Group Property Editor");
            Assert.DoesNotContain("StringProperty3$Editor", browser.Page);
            browser.Post("__EVENTTARGET", "CallbackManager", "__EVENTARGUMENT", "Xaf_StringProperties_ctl00:True");
            browser.Post("Xaf$Name$Editor", "Group18w", "Xaf$StringProperties$ctl00$StringProperty3$Editor", "Slot18w", browser.Button("Save"), "Save");
            Assert.Contains("Slot18w", FeatureCenterData());
        }

        /// <summary>087's group property editor demo: each group's switcher is a picture a browser can click (its address
        /// answers an image).</summary>
        [Fact]
        public void FeatureCenterGroupDemoDrawsItsSwitchersAsPictures() {
            var browser = LoggedOn(FeatureCenter);
            NewDemoObject(browser, "Group Property Editor");
            browser.Get(HttpUtility.HtmlDecode(Regex.Match(browser.Page, "id=\"Xaf_StringProperties_ctl00_hideShowImage\"[^>]* src=\"([^\"]*)\"").Groups[1].Value));
            Assert.Equal("image/png", browser.ContentType);
        }

        /// <summary>087's expression demo: a click on the button beside an object's Expression box runs its script, which opens
        /// the full expression editor on the box's text in a popup, whose find button's click opens its lookup list; an invalid expression's OK
        /// is refused with its message and the popup stays, Cancel leaves the box, a valid one's OK writes it into the box
        /// and Save stores it; text typed into the box afterwards is what the next Save stores.</summary>
        [Fact]
        public void FeatureCenterExpressionButtonOpensTheFullEditorWhoseOKWritesTheBox() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Expression Object");
            browser.Post(Regex.Match(browser.Page, "<td>\\[Helper.Name\\]</td>.*?name=\"(Xaf\\$o\\d+)\"").Groups[1].Value, "Open");
            var editor = ClickPopup(browser, "Xaf$Expression$ctl00$ctl02");
            Assert.Contains("id=\"Xaf_Expression_ctl03\" style=\"height:40px;width:638px;\">[Helper.Name]</textarea>", editor);
            var popup = Regex.Match(editor, "<form [^>]*action=\"(?:\\./)?([^\"]*)\"").Groups[1].Value;
            Assert.Contains("<td>CategoriesObject_1</td>", ClickPopup(browser, "Xaf$Expression$findEdit$F"));
            browser.Get(HttpUtility.HtmlDecode(popup));
            browser.Post("Xaf$Expression$ctl03", "[Name] == (", ButtonIn(browser, "Xaf$EditModeActions2", "OK"), "OK");
            Assert.Contains("Syntax error at line 1, column 11", browser.Page);
            browser.Post(ButtonIn(browser, "Xaf$EditModeActions2", "Cancel"), "Cancel");
            Assert.Contains("value=\"[Helper.Name]\" name=\"Xaf$Expression$ctl00$Editor\"", browser.Get("Default.aspx"));
            ClickPopup(browser, "Xaf$Expression$ctl00$ctl02");
            browser.Post("Xaf$Expression$ctl03", "[Name] + 'r84'", ButtonIn(browser, "Xaf$EditModeActions2", "OK"), "OK");
            Assert.Contains("value=\"[Name] + &#39;r84&#39;\" name=\"Xaf$Expression$ctl00$Editor\"", browser.Get("Default.aspx"));
            browser.Click("Save");
            Assert.Contains("<Value Name=\"Expression\">[Name] + 'r84'</Value>", FeatureCenterData());
            browser.Post("Xaf$Expression$ctl00$Editor", "[Name] + 'r85'", browser.Button("Save"), "Save");
            Assert.Contains("<Value Name=\"Expression\">[Name] + 'r85'</Value>", FeatureCenterData());
        }

        // Clicks the button of that name, whose script opens a popup, and opens the popup.
        static string ClickPopup(Browser browser, string name) {
            browser.ClickScripted(name);
            return browser.Get("Default.aspx?" + Regex.Matches(browser.Page, "PopupWindowId=[0-9a-f]+").Cast<Match>().Last().Value);
        }

        /// <summary>087's full expression editor: find ▸ an object ▸ OK hands the object back to the full editor, whose page the
        /// browser lands on: its scripts show the object's name in the find box and post its handle, and the open-object button
        /// then opens that object.</summary>
        [Fact]
        public void FeatureCenterFullEditorsFindHandsTheObjectChosenBack() {
            AssertFullEditorFindsAndOpens(FullEditorWithAnObjectFound(), "CategoriesObject_2");
        }

        /// <summary>087's full expression editor: with an object found, a find whose popup is cancelled (the browser goes back
        /// to the full editor's page, drawn anew) leaves that object in the find box, and the open-object button opens it.</summary>
        [Fact]
        public void FeatureCenterFullEditorsFindKeepsTheObjectFoundWhenAFindIsCancelled() {
            var browser = FullEditorWithAnObjectFound();
            FindInFullEditor(browser, "Xaf$s3", "Cancel");
            AssertFullEditorFindsAndOpens(browser, "CategoriesObject_2");
        }

        // 087's full expression editor opened on the Expression Object of CategoriesObject (whose expression another test
        // changes), find ▸ CategoriesObject_2 ▸ OK handed back.
        Browser FullEditorWithAnObjectFound() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Expression Object");
            browser.Post(Regex.Match(browser.Page, "<td>Fentania.FeatureCenter.Categories.CategoriesObject</td>.*?name=\"(Xaf\\$o\\d+)\"").Groups[1].Value, "Open");
            ClickPopup(browser, "Xaf$Expression$ctl00$ctl02");
            FindInFullEditor(browser, "Xaf$s1", "OK");
            browser.RunPageScripts();
            return browser;
        }

        // In the full expression editor: find, the row's tick, the popup's button, then the page the browser goes back to.
        static void FindInFullEditor(Browser browser, string tick, string button) {
            ClickPopup(browser, "Xaf$Expression$findEdit$F");
            browser.Post("__EVENTTARGET", tick, tick, "on");
            browser.Post(tick, "on", ButtonIn(browser, "Xaf$EditModeActions2", button), button);
            browser.RunPageScripts();
        }

        static void AssertFullEditorFindsAndOpens(Browser browser, string name) {
            Assert.Contains("value=\"" + name + "\" readonly=\"ReadOnly\" name=\"Xaf$Expression$findEdit$T\"", browser.Page);
            var openObject = Regex.Match(browser.Page, "name=\"([^\"]+)\" value=\"\" onclick=\"var e = \\{ processOnServer: true \\}; \\(function\\(sender, e\\) \\{window.setTimeout").Groups[1].Value;
            Assert.Contains(name, ClickPopup(browser, openObject));
        }

        /// <summary>The BC demo's start page is its logon page.</summary>
        [Fact]
        public void BCDemoServesItsLogonPage() {
            var page = new Browser(servers.Get(BCDemo).Port).Get("");
            Assert.Contains("name=\"Login$UserName$Editor\"", page);
            Assert.Contains("name=\"Login$Logon\"", page);
        }

        /// <summary>The currencies its updater seeds are listed; one opened, changed and saved keeps the change in the data file.</summary>
        [Fact]
        public void BCDemoListsOpensAndSavesACurrency() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Currency");
            Assert.Contains("<td>Доллар США</td>", browser.Page);
            browser.Post("Xaf$o0", "Open");
            browser.Post("Xaf$ISOName$Editor", "840", browser.Button("Save"), "Save");
            Assert.Contains("value=\"840\" name=\"Xaf$ISOName$Editor\"", browser.Page);
            browser.Click("Currency");
            Assert.Contains("<td>840</td>", browser.Page);
        }

        /// <summary>The BC demo's pages say they are UTF-8, so a browser shows their Russian text as Russian and posts what is
        /// typed as UTF-8.</summary>
        [Fact]
        public void BCDemoServesItsPagesAsUtf8() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Currency");
            Assert.Equal("text/html; charset=utf-8", browser.ContentType);
        }

        // Opens a new object of the type by the New action of its list.
        static void New(Browser browser, string type) {
            browser.Click(type);
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$Actions\\$Menu\\$b\\d+_\\d+)\" value=\"" + type + "\"").Groups[1].Value, type);
        }

        /// <summary>A new city keeps the name and short name typed beside its code (the code's change fills only empty names),
        /// and its multi-line description is shown as posted (no indentation of the page added to it).</summary>
        [Fact]
        public void BCDemoKeepsTheTypedNamesOfANewCity() {
            var browser = LoggedOn(BCDemo);
            New(browser, "City");
            browser.Post("Xaf$Code$Editor", "MSK", "Xaf$Name$Editor", "Minsk", "Xaf$ShortName$Editor", "Mn", "Xaf$Description$Editor", "Capital\nof Belarus",
                browser.Button("Save"), "Save");
            Assert.Contains("value=\"Minsk\" name=\"Xaf$Name$Editor\"", browser.Page);
            Assert.Contains("value=\"Mn\" name=\"Xaf$ShortName$Editor\"", browser.Page);
            Assert.Matches("id=\"Xaf_Description_Editor\">\r?\nCapital\nof Belarus</textarea>", browser.Page);
            browser.Click("City");
            Assert.Contains("<td>MSK</td><td>Capital\nof Belarus</td><td>Mn</td><td>Minsk</td>", browser.Page);
        }

        /// <summary>A region saved with a Parent Region is stored in the parent's country (its logic sets the country again
        /// unchanged, which raises nothing), and the server goes on serving.</summary>
        [Fact]
        public void BCDemoSavesARegionWithAParentRegionInTheParentsCountry() {
            var browser = LoggedOn(BCDemo);
            New(browser, "Country");
            browser.Post("Xaf$Code$Editor", "C57", "Xaf$Name$Editor", "Cland57", browser.Button("Save"), "Save");
            New(browser, "Region");
            var country = Regex.Match(browser.Page, "<option value=\"([^\"]+)\">Cland57</option>").Groups[1].Value;
            browser.Post("Xaf$Code$Editor", "R57", "Xaf$Name$Editor", "Top57", "Xaf$Country$Editor", country, browser.Button("Save"), "Save");
            New(browser, "Region");
            browser.Post("Xaf$Code$Editor", "S57", "Xaf$Name$Editor", "Sub57", "Xaf$ParentRegion$Editor",
                Regex.Match(browser.Page, "<option value=\"([^\"]+)\">Top57</option>").Groups[1].Value, browser.Button("Save"), "Save");
            Assert.Contains("<span id=\"Xaf_Country_Editor\">Cland57</span>", browser.Page);
            Assert.Contains("value=\"Sub57\" name=\"Xaf$Name$Editor\"", browser.Page);
        }

        /// <summary>A region's Country is read-only while a Parent Region is set (068's rule written on the member) and editable
        /// without one, also after the parent is taken off in the open view.</summary>
        [Fact]
        public void BCDemoShowsARegionsCountryReadOnlyWhileAParentRegionIsSet() {
            var browser = LoggedOn(BCDemo);
            // Top60 is saved with no parent (no Top60 is listed yet), Sub60 under Top60.
            foreach (var name in new[] { "Top60", "Sub60" }) {
                New(browser, "Region");
                browser.Post("Xaf$Code$Editor", name.Substring(0, 3), "Xaf$Name$Editor", name, "Xaf$ParentRegion$Editor",
                    Regex.Match(browser.Page, "<option value=\"([^\"]+)\">Top60</option>").Groups[1].Value, browser.Button("Save"), "Save");
            }
            Assert.Contains("<span id=\"Xaf_Country_Editor\">", browser.Page);
            browser.Post("Xaf$ParentRegion$Editor", "", browser.Button("Save"), "Save");
            Assert.Contains("<select name=\"Xaf$Country$Editor\"", browser.Page);
        }

        /// <summary>Cancel after a region's Parent Region was taken off (Country editable) shows the parent and Country read-only
        /// again, and the next Save works.</summary>
        [Fact]
        public void BCDemoCancelOfATakenOffParentRegionShowsTheCountryReadOnlyAgain() {
            var browser = LoggedOn(BCDemo);
            foreach (var name in new[] { "Top63", "Sub63" }) {
                New(browser, "Region");
                browser.Post("Xaf$Code$Editor", name.Substring(0, 3), "Xaf$Name$Editor", name, "Xaf$ParentRegion$Editor",
                    Regex.Match(browser.Page, "<option value=\"([^\"]+)\">Top63</option>").Groups[1].Value, browser.Button("Save"), "Save");
            }
            browser.Post("Xaf$ParentRegion$Editor", "");
            Assert.Contains("<select name=\"Xaf$Country$Editor\"", browser.Page);
            browser.Click("Cancel");
            Assert.Contains("<span id=\"Xaf_Country_Editor\">", browser.Page);
            browser.Click("Save");
            Assert.Contains("<span id=\"Xaf_Country_Editor\">", browser.Page);
        }

        /// <summary>A popup opened from a popup closes back to it: a region's Children ▸ New (a popup) ▸ Cities ▸ New (a second
        /// popup) ▸ OK sends the browser to the child region's popup, which lists the new city.</summary>
        [Fact]
        public void BCDemoPopupOpenedFromAPopupClosesBackToIt() {
            var browser = RegionWithAChildsCity("87", "Zeta87", "Rho87", "Quay87");
            Assert.Contains("value=\"Rho87\" name=\"Xaf$Name$Editor\"", browser.Page);
            Assert.Contains("<td>Quay87</td>", browser.Page);
        }

        /// <summary>A popup's Cancel also undoes what its own nested lists added: a region's Children ▸ New (a popup) ▸ Cities ▸
        /// New (a second popup) ▸ OK ▸ the first popup's Cancel ▸ the region's Save stores neither the child region nor its city.</summary>
        [Fact]
        public void BCDemoPopupsCancelDropsTheCityItsCitiesAdded() {
            var browser = RegionWithAChildsCity("90", "Zeta90", "Sigma90", "Cove90");
            browser.Post(browser.Button("Cancel"), "Cancel");
            browser.RunPageScripts();
            browser.Click("Save");
            var stored = File.ReadAllText(Path.Combine(servers.Get(BCDemo).AppFolder, "App_Data", "BCDemo.Data.xml"));
            Assert.Contains(">Zeta90<", stored);
            Assert.DoesNotContain(">Cove90<", stored);
        }

        /// <summary>Link in a nested list of regions inside a popup opens its list: a region's Children ▸ New (a popup) ▸ its
        /// Children ▸ Link ▸ a region clicked ▸ OK ▸ the popup's OK ▸ Save stores that region under the new child.</summary>
        [Fact]
        public void BCDemoLinksARegionInAPopupsNestedList() {
            var browser = LoggedOn(BCDemo);
            foreach (var name in new[] { "Lone93", "Zeta93" }) {
                New(browser, "Region");
                browser.Post("Xaf$Code$Editor", name.Substring(0, 1) + "93", "Xaf$Name$Editor", name, browser.Button("Save"), "Save");
            }
            browser.Post(ButtonIn(browser, "Xaf$ChildrenRegions$", "Region"), "Region");
            browser.RunPageScripts();
            browser.Post("Xaf$Code$Editor", "S93", "Xaf$Name$Editor", "Sigma93", ButtonIn(browser, "Xaf$ChildrenRegions$", "Link"), "Link");
            browser.RunPageScripts();
            browser.ClickLink("Lone93");
            browser.Click("OK");
            browser.RunPageScripts();
            browser.Click("OK");
            browser.RunPageScripts();
            browser.Click("Save");
            Assert.Contains(">Zeta93/Sigma93/Lone93<", File.ReadAllText(Path.Combine(servers.Get(BCDemo).AppFolder, "App_Data", "BCDemo.Data.xml")));
        }

        // A new region saved; its Children ▸ New (a popup) filled ▸ Cities ▸ New (a second popup) filled ▸ OK, which goes back to the first popup.
        Browser RegionWithAChildsCity(string number, string region, string child, string city) {
            var browser = LoggedOn(BCDemo);
            New(browser, "Region");
            browser.Post("Xaf$Code$Editor", "Z" + number, "Xaf$Name$Editor", region, browser.Button("Save"), "Save");
            browser.Post(ButtonIn(browser, "Xaf$ChildrenRegions$", "Region"), "Region");
            browser.RunPageScripts();
            browser.Post("Xaf$Code$Editor", "R" + number, "Xaf$Name$Editor", child, ButtonIn(browser, "Xaf$Cities$", "City"), "City");
            browser.RunPageScripts();
            browser.Post("Xaf$Code$Editor", "Q" + number, "Xaf$Name$Editor", city, browser.Button("OK"), "OK");
            browser.RunPageScripts();
            return browser;
        }

        /// <summary>The page drawn after an address's Country ▸ Save offers as Region the regions of the country that post stored
        /// (068's [DataSourceProperty] path), not those of the country before.</summary>
        [Fact]
        public void BCDemoOffersTheRegionsOfTheCountryJustSavedInAnAddress() {
            var browser = LoggedOn(BCDemo);
            Func<string, string> option = name => Regex.Match(browser.Page, "<option value=\"([^\"]+)\">" + name + "</option>").Groups[1].Value;
            foreach (var name in new[] { "Nordia75", "Sudia75" }) {
                New(browser, "Country");
                browser.Post("Xaf$Code$Editor", name.Substring(0, 1) + "75", "Xaf$Name$Editor", name, browser.Button("Save"), "Save");
            }
            foreach (var name in new[] { "Fjord75", "Pampa75" }) {
                New(browser, "Region");
                browser.Post("Xaf$Code$Editor", name.Substring(0, 1) + "75", "Xaf$Name$Editor", name, "Xaf$Country$Editor", option(name == "Fjord75" ? "Nordia75" : "Sudia75"),
                    browser.Button("Save"), "Save");
            }
            New(browser, "Company");
            var address = Regex.Match(browser.Page, "<option selected=\"selected\" value=\"([^\"]+)\"").Groups[1].Value;
            browser.Post("Xaf$Code$Editor", "C75", "Xaf$Name$Editor", "Company75", browser.Button("Save"), "Save");
            browser.Get("Default.aspx?ViewID=AddressInfo_DetailView&ObjectKey=" + address);
            foreach (var country in new[] { "Sudia75", "Nordia75" }) browser.Post("Xaf$Country$Editor", option(country), browser.Button("Save"), "Save");
            Assert.Contains(">Fjord75</option>", browser.Page);
            Assert.DoesNotContain(">Pampa75</option>", browser.Page);
        }

        /// <summary>After an address that names a country's view, Currency ▸ New ▸ Save stores a new currency and leaves the
        /// country as it was: the posts act on the view their page shows, not on the one the address names.</summary>
        [Fact]
        public void BCDemoStoresANewCurrencyAfterAnAddressNamingACountry() {
            var browser = LoggedOn(BCDemo);
            var data = Path.Combine(servers.Get(BCDemo).AppFolder, "App_Data", "BCDemo.Data.xml");
            New(browser, "Country");
            browser.Post("Xaf$Code$Editor", "C81", "Xaf$Name$Editor", "Cala81", browser.Button("Save"), "Save");
            browser.Get("Default.aspx?ViewID=Country_DetailView&ObjectKey=" + Regex.Match(File.ReadAllText(data),
                "Key=\"([^\"]+)\">(?:(?!</Object>).)*<Value Name=\"Name\">Cala81<", RegexOptions.Singleline).Groups[1].Value);
            New(browser, "Currency");
            browser.Post("Xaf$Code$Editor", "PE81", "Xaf$Name$Editor", "Peso81", browser.Button("Save"), "Save");
            var stored = File.ReadAllText(data);
            Assert.Matches(new Regex("Class=\"CD_Country,(?:(?!</Object>).)*<Value Name=\"Name\">Cala81<", RegexOptions.Singleline), stored);
            Assert.Matches(new Regex("Class=\"CD_Currency,(?:(?!</Object>).)*<Value Name=\"Name\">Peso81<", RegexOptions.Singleline), stored);
        }

        /// <summary>Save and Close of a new city returns to the cities' list, which lists it; Delete of its selected row takes
        /// it off the list at once, and Delete is disabled then (no row is ticked).</summary>
        [Fact]
        public void BCDemoSaveAndCloseReturnsToTheListAndDeleteTakesTheRowOff() {
            var browser = LoggedOn(BCDemo);
            New(browser, "City");
            browser.Post("Xaf$Code$Editor", "BRS", "Xaf$Name$Editor", "Brest", browser.Button("SaveAndClose"), "SaveAndClose");
            Assert.DoesNotContain("Xaf$Name$Editor", browser.Page);
            Assert.Contains("<td>Brest</td>", browser.Page);
            var row = Regex.Match(browser.Page, "name=\"(Xaf\\$s\\d+)\"[^>]*/>(?:(?!</tr>).)*<td>Brest</td>", RegexOptions.Singleline).Groups[1].Value;
            browser.Post(row, "on", browser.Button("Delete"), "Delete");
            Assert.DoesNotContain("<td>Brest</td>", browser.Page);
            Assert.Contains("value=\"Delete\" disabled=\"disabled\"", browser.Page);
        }

        /// <summary>A mail added from a person's Contacts (New > Mail, OK, Save) is listed there after the save and after
        /// reopening the person (the contacts list hides archived contacts, so it is a copy of the person's list).</summary>
        [Fact]
        public void BCDemoListsTheMailAddedFromAPersonsContacts() {
            var browser = SavedPersonWithAMailClosedBy("OK", "P7", "Ann", "ann@x.org", "M7", "Ann's mail");
            Assert.Contains("<td>M7</td>", browser.Page);
            browser.Click("Person");
            browser.Post(Regex.Match(browser.Page, "<td>P7</td>(?:(?!</tr>).)*name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value, "Open");
            Assert.Contains("<td>M7</td>", browser.Page);
        }

        /// <summary>A document made by New Document offers no Save and New (New is off for documents, which only New Document makes).</summary>
        [Fact]
        public void BCDemoOffersNoSaveAndNewOnADocument() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            var form = browser.Click("New Document");
            Assert.Contains("Xaf$Name$Editor", form);
            Assert.DoesNotContain("value=\"SaveAndNew\"", form);
        }

        /// <summary>A new document's Status is disabled (069: an unsaved object cannot change status), and so are its items: Archive
        /// is drawn disabled, posted it changes nothing, and the document saved after it is a draft, listed.</summary>
        [Fact]
        public void BCDemoRunsNoItemOfTheDisabledStatusOfANewDocument() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            Assert.Matches("value=\"Archive\"[^>]*disabled=\"disabled\"", browser.Click("New Document"));
            browser.Post("Xaf$Name$Editor", "Memo63", browser.Button("Archive"), "Archive");
            browser.Click("Save");
            browser.Click("Documents");
            Assert.Contains("<td>Memo63</td>", browser.Page);
        }

        /// <summary>Cancel in a person's Contacts popup (New > Mail, filled) leaves the contacts as they were: the person's Save
        /// stores no mail.</summary>
        [Fact]
        public void BCDemoCancelInAPersonsContactsPopupAddsNoMail() {
            var browser = SavedPersonWithAMailClosedBy("Cancel", "P8", "Ben", "ben@x.org", "M8", "Ben's mail");
            Assert.DoesNotContain("<td>M8</td>", browser.Page);
        }

        /// <summary>A contact opened from a person's Contacts (Open, then OK) is not selected: with no row ticked the
        /// Contacts' Delete is disabled.</summary>
        [Fact]
        public void BCDemoDisablesDeleteOnAPersonsContactsAfterOpen() {
            var browser = SavedPersonWithAMailClosedBy("OK", "P11", "Ida", "ida@x.org", "M11", "Ida's mail");
            browser.Post(ButtonIn(browser, "Xaf$Contacts$", "Open"), "Open");
            browser.Get(Popup(browser));
            browser.Post(browser.Button("OK"), "OK");
            browser.Get("Default.aspx");
            Assert.Matches("name=\"Xaf\\$Contacts\\$[^\"]+\" value=\"Delete\" disabled=\"disabled\"", browser.Page);
        }

        /// <summary>Save in a person's Contacts popup (New > Mail, filled) keeps the mail for the person's Save and stores nothing:
        /// the popup's Cancel after it leaves the mail listed, and the person reopened from the store has none.</summary>
        [Fact]
        public void BCDemoSaveInAPersonsContactsPopupKeepsTheMailForThePersonsSave() {
            var browser = SavedPersonWithAMailClosedBy("Save", "P12", "Ivan", "ivan@x.org", "M12", "Ivan's mail", "Cancel");
            Assert.Contains("<td>M12</td>", browser.Page);
            browser.Click("Person");
            browser.Post(Regex.Match(browser.Page, "<td>P12</td>(?:(?!</tr>).)*name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value, "Open");
            Assert.DoesNotContain("<td>M12</td>", browser.Page);
        }

        /// <summary>The person's Cancel after a mail was added from its Contacts (New > Mail, OK) leaves the contacts as stored:
        /// the mail is no longer listed, and the person's Save after it stores none.</summary>
        [Fact]
        public void BCDemoCancelOfThePersonDropsTheMailAddedFromItsContacts() {
            var browser = SavedPersonWithAMailClosedBy("Save", "P13", "Gil", "gil@x.org", "M13", "Gil's mail", "OK");
            Assert.Contains("<td>M13</td>", browser.Page);
            browser.Click("Cancel");
            Assert.DoesNotContain("<td>M13</td>", browser.Page);
            browser.Click("Save");
            browser.Click("Person");
            browser.Post(Regex.Match(browser.Page, "<td>P13</td>(?:(?!</tr>).)*name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value, "Open");
            Assert.DoesNotContain("<td>M13</td>", browser.Page);
        }

        /// <summary>A new person saved with the code and name; its Contacts' New > Mail popup filled with the address, code and
        /// name and closed by the button (OK or Cancel); then the person's Save. With a closing button given, the popup's
        /// button only saves it, the closing one closes it, and the person is left unsaved.</summary>
        Browser SavedPersonWithAMailClosedBy(string button, string code, string name, string mailAddress, string mailCode, string mailName, string closing = null) {
            var browser = LoggedOn(BCDemo);
            NewPerson(browser, code, name, name);
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$Contacts\\$[^\"]+)\" value=\"Mail\"").Groups[1].Value, "Mail");
            browser.Get(Popup(browser));
            browser.Post("Xaf$MailAddress$Editor", mailAddress, "Xaf$Code$Editor", mailCode, "Xaf$Name$Editor", mailName, browser.Button(button), button);
            if (closing != null) browser.Click(closing);
            browser.Get("Default.aspx");
            if (closing == null) browser.Click("Save");
            return browser;
        }

        // Opens a new person by the New action of the persons' list and saves it with the names given.
        static void NewPerson(Browser browser, string code, string name, string shortName) {
            browser.Click("Person");
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$Actions\\$Menu\\$b\\d+_\\d+)\" value=\"Person\"").Groups[1].Value, "Person");
            browser.Post("Xaf$Code$Editor", code, "Xaf$Name$Editor", name, "Xaf$ShortName$Editor", shortName, browser.Button("Save"), "Save");
        }

        /// <summary>The Contacts Owner drop-down of a contact made from a person's Contacts names the persons by their short
        /// name (068's default property of a person).</summary>
        [Fact]
        public void BCDemoNamesThePersonsInTheContactsOwnerDropDown() {
            var browser = LoggedOn(BCDemo);
            NewPerson(browser, "P10", "Pavel Petrov", "Pavel");
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$Contacts\\$[^\"]+)\" value=\"Phone\"").Groups[1].Value, "Phone");
            browser.Get(Popup(browser));
            Assert.Matches("<select name=\"Xaf\\$ContactsOwner\\$Editor\"[^>]*>(?:(?!</select>).)*<option selected=\"selected\" value=\"[^\"]+\">Pavel</option>", browser.Page.Replace("\n", " "));
        }

        /// <summary>A person's Contacts are aggregated (the contacts belong to the person): the list offers New, no Link or
        /// Unlink.</summary>
        [Fact]
        public void BCDemoOffersNoLinkOrUnlinkOnAPersonsContacts() {
            var browser = LoggedOn(BCDemo);
            NewPerson(browser, "P9", "Olga Orlova", "Olga");
            Assert.Matches("name=\"Xaf\\$Contacts\\$[^\"]+\" value=\"New\"", browser.Page);
            Assert.DoesNotMatch("name=\"Xaf\\$Contacts\\$[^\"]+\" value=\"(Link|Unlink)\"", browser.Page);
        }

        /// <summary>The New button of the cities' list (not one of its items) opens a new city; SaveAndNew saves it and opens
        /// another, which takes what is typed next.</summary>
        [Fact]
        public void BCDemoNewAndSaveAndNewButtonsRunTheirFirstItem() {
            var browser = LoggedOn(BCDemo);
            browser.Click("City");
            browser.Click("New");
            browser.Post("Xaf$Code$Editor", "GRD", "Xaf$Name$Editor", "Grodno", browser.Button("SaveAndNew"), "SaveAndNew");
            browser.Post("Xaf$Code$Editor", "VTB", "Xaf$Name$Editor", "Vitebsk", browser.Button("Save"), "Save");
            browser.Click("City");
            Assert.Contains("<td>Grodno</td>", browser.Page);
            Assert.Contains("<td>Vitebsk</td>", browser.Page);
        }

        /// <summary>023's Execute, made when the business operations tree (the start view) is shown, is disabled there while no
        /// node is focused, and is not drawn on a view of another type (the cities' list).</summary>
        [Fact]
        public void BCDemoOffersExecuteOnlyOnItsTree() {
            var browser = LoggedOn(BCDemo);
            Assert.Contains("<span id=\"Xaf_Text\">Business operations</span>", browser.Page);
            Assert.Contains("value=\"Execute\" disabled=\"disabled\"", browser.Page);
            browser.Click("City");
            Assert.DoesNotContain("value=\"Execute\"", browser.Page);
        }

        /// <summary>The settings action shows the user's settings in the main window.</summary>
        [Fact]
        public void BCDemoRunsTheUserSettingsAction() {
            var browser = LoggedOn(BCDemo);
            browser.Click("User Settings");
            Assert.Contains("<span id=\"Xaf_Text\">Settings Object</span>", browser.Page);
        }

        // The popup window a page sends the browser to.
        static string Popup(Browser browser) {
            return "Default.aspx?" + Regex.Match(browser.Page, "window.location.href='\\?(PopupWindowId=[^']+)'").Groups[1].Value;
        }

        /// <summary>The business operations tree: a node clicked is focused and Execute runs its operation, which asks for its
        /// parameters in a popup. A City's list offers no task creation (the docflow tasks' action).</summary>
        [Fact]
        public void BCDemoExecutesTheBusinessOperationFocusedInItsTree() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Business operations");
            var node = Regex.Match(browser.Page, "__doPostBack\\(&#39;Xaf\\$TreeList&#39;,&#39;focus:([^&]+)&#39;\\)\">Тестовая бизнес-операция</a>");
            Assert.True(node.Success);
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + node.Groups[1].Value);
            browser.Click("Execute");
            browser.Get(Popup(browser));
            Assert.Contains("<span id=\"Xaf_Text\">Parameters of Business Operation Тестовая бизнес-операция</span>", browser.Page);
            browser.Get("Default.aspx");
            browser.Click("City");
            Assert.DoesNotContain("value=\"CreateTask\"", browser.Page);
        }

        /// <summary>The docflow its model describes: New Document makes a document, saved it starts its task. The document list's
        /// preview pane shows the document of the row its script asks for; Answer Note notes the document, and in the notes tree
        /// the note focused is answered, the answer under it. Execute Task on the task, OK, ends the document's schema; the page that
        /// follows no longer enables Execute Task on the task, still ticked.</summary>
        [Fact]
        public void BCDemoMakesADocumentAnswersItsNoteAndSucceedsItsTask() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            browser.Click("New Document");
            browser.Post("Xaf$Name$Editor", "Contract 7", browser.Button("Save"), "Save");
            browser.Click("Documents");
            var row = DocumentRow(browser, "Contract 7");
            browser.Post("__EVENTTARGET", "Xaf$ViewControl$ViewPanel", "__EVENTARGUMENT", row.ToString());
            Assert.Matches("(?s)id=\"Xaf_ViewControl_ViewPanel\".*Contract 7", browser.Page);

            browser.Post("Xaf$ViewControl$s" + row, "on", browser.Button("Answer Note"), "Answer Note");
            browser.Get(Popup(browser));
            browser.Post("Xaf$Title$Editor", "Price", "Xaf$Text$Editor", "Is the price final?", browser.Button("OK"), "OK");
            browser.Get("Default.aspx");
            browser.Click("Notes");
            var note = Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">Price</a>").Groups[1].Value;
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + note);
            browser.Click("Answer Note");
            browser.Get(Popup(browser));
            browser.Post("Xaf$Title$Editor", "Re: Price", "Xaf$Text$Editor", "Yes, final.", browser.Button("OK"), "OK");
            browser.Get("Default.aspx");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "expand:" + note);
            Assert.Matches(">Price</a><div class=\"Preview\">\\s*Is the price final\\?\\s*</div><ul>\\s*<li><a [^>]*>Re: Price</a><div class=\"Preview\">\\s*Yes, final\\.", browser.Page);

            browser.Click("Tasks");
            var rows = Regex.Matches(browser.Page, "<tr>\\s*<td><input id=\"Xaf_s(\\d+)\".*?</tr>", RegexOptions.Singleline).Cast<Match>();
            var read = rows.Single(r => r.Value.Contains("<td>Read</td>") && r.Value.Contains("<td>Contract 7</td>")).Groups[1].Value;
            browser.Post("Xaf$s" + read, "on", browser.Button("Execute Task"), "Execute Task");
            browser.Get(Popup(browser));
            browser.Click("OK");
            browser.Get("Default.aspx");
            Assert.Contains("value=\"Execute Task\" disabled=\"disabled\"", browser.Page);
            browser.Click("Documents");
            Assert.Matches("<td>Contract 7</td>.*<td>Done</td>", browser.Page);
        }

        /// <summary>A task group's Executor, a docflow participant, takes the participant user Clerk (019's component derived
        /// from it) chosen on its page: Save stores it, and the Tasks list shows it.</summary>
        [Fact]
        public void BCDemoStoresAParticipantUserChosenAsATaskGroupsExecutor() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            browser.Click("New Document");
            browser.Post("Xaf$Name$Editor", "Contract 72", browser.Button("Save"), "Save");
            browser.Click("Tasks");
            var rows = Regex.Matches(browser.Page, "<tr>\\s*<td><input id=\"Xaf_s(\\d+)\".*?</tr>", RegexOptions.Singleline).Cast<Match>();
            var review = rows.Single(r => r.Value.Contains("<td>Review</td>") && r.Value.Contains("<td>Contract 72</td>")).Groups[1].Value;
            browser.Post("Xaf$o" + review, "Open");
            browser.Post("Xaf$Executor$Editor", Regex.Match(browser.Page, "<option value=\"([^\"]+)\">Clerk</option>").Groups[1].Value, browser.Button("Save"), "Save");
            browser.Click("Tasks");
            Assert.Matches("<td>Clerk</td>(?:(?!</tr>).)*<td>Review</td>\\s*<td>Contract 72</td>", browser.Page.Replace("\n", " "));
        }

        /// <summary>A published document's page shows its values read-only, and Save stores no change (069 lets only a draft
        /// be edited; a new document is a draft).</summary>
        [Fact]
        public void BCDemoShowsAPublishedDocumentReadOnly() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            browser.Click("New Document");
            browser.Post("Xaf$Name$Editor", "Brief63", browser.Button("Save"), "Save");
            browser.Click("Published");
            Assert.Contains("<span id=\"Xaf_Name_Editor\">Brief63</span>", browser.Page);
            browser.Post("Xaf$Name$Editor", "Brief63-edited", browser.Button("Save"), "Save");
            browser.Click("Documents");
            Assert.Contains("<td>Brief63</td>", browser.Page);
            Assert.DoesNotContain("Brief63-edited", browser.Page);
        }

        /// <summary>Show archive and Show draft are check items of the Documents list (the program's template draws its actions
        /// through 088's holder): an archived document is listed while Show archive is checked, a draft hidden while Show draft is not.</summary>
        [Fact]
        public void BCDemoShowArchiveAndShowDraftToggleTheDocumentsListed() {
            var browser = LoggedOn(BCDemo);
            foreach (var name in new[] { "Drafted66", "Shelved66" }) {
                browser.Click("Documents");
                browser.Click("New Document");
                browser.Post("Xaf$Name$Editor", name, browser.Button("Save"), "Save");
            }
            browser.Click("Archive");
            browser.Click("Documents");
            Assert.DoesNotContain(">Shelved66</td>", browser.Page);
            browser.Click("Show archive");
            Assert.Contains(">Shelved66</td>", browser.Page);
            browser.Click("[x] Show archive");
            Assert.DoesNotContain(">Shelved66</td>", browser.Page);
            browser.Click("[x] Show draft");
            Assert.DoesNotContain(">Drafted66</td>", browser.Page);
            browser.Click("Show draft");
            Assert.Contains(">Drafted66</td>", browser.Page);
        }

        /// <summary>019's plan rule declared in code (DateFail: a plan started later than expected draws its start date red) draws
        /// its colour in the plans' list and on a plan's page; a new document's plan starts after its expected start.</summary>
        [Fact]
        public void BCDemoDrawsAPlansRuleDeclaredInCode() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            browser.Click("New Document");
            browser.Post("Xaf$Name$Editor", "Plan66", browser.Button("Save"), "Save");
            browser.Get("Default.aspx?ViewID=IDocflowPlan_ListView");
            Assert.Matches("<td><input id=\"Xaf_s0\"[^>]*/></td><td style=\"color:Red;\">", browser.Page);
            browser.Post("Xaf$o0", "Open");
            Assert.Contains("<span id=\"Xaf_ExpectedStartDate_Editor\" style=\"color:Red;\">", browser.Page);
        }

        /// <summary>Succeeded Task, disabled on the task Read (not required), is enabled once Is Required is ticked and saved; it
        /// asks its confirmation and succeeds the task.</summary>
        [Fact]
        public void BCDemoSucceedsATaskMadeRequired() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            browser.Click("New Document");
            browser.Post("Xaf$Name$Editor", "Contract 63", browser.Button("Save"), "Save");
            browser.Click("Tasks");
            Func<string> read = () => Regex.Match(browser.Page, "<tr>\\s*<td><input id=\"Xaf_s(\\d+)\"(?:(?!</tr>).)*<td>Read</td><td>Contract 63</td>", RegexOptions.Singleline).Groups[1].Value;
            browser.Post("Xaf$s" + read(), "on");
            Assert.Matches("value=\"Succeeded Task\"[^>]* disabled=\"disabled\"", browser.Page);
            browser.Post("Xaf$o" + read(), "Open");
            browser.Post("Xaf$IsRequired$Editor", "on", browser.Button("Save"), "Save");
            browser.Click("Tasks");
            browser.Post("Xaf$s" + read(), "on");
            Assert.Contains("value=\"Succeeded Task\" onclick=\"return confirm(&#39;Are you sure?&#39;);\" id=", browser.Page);
            browser.Post("Xaf$s" + read(), "on", browser.Button("Succeeded Task"), "Succeeded Task");
            Assert.Contains("<td>Performed</td><td>True</td><td>Read</td><td>Contract 63</td>", browser.Page);
        }

        // The index of the document list's row of the document named.
        static int DocumentRow(Browser browser, string name) {
            return Regex.Matches(browser.Page, "<tr>\\s*<td><input id=\"Xaf_ViewControl_s\\d+\".*?</tr>", RegexOptions.Singleline).Cast<Match>().ToList().FindIndex(r => r.Value.Contains("<td>" + name + "</td>"));
        }

        /// <summary>The Documents list's preview pane shows the notes of the document it previews, not of the one before.</summary>
        [Fact]
        public void BCDemoPreviewShowsTheNotesOfTheDocumentShown() {
            var browser = LoggedOn(BCDemo);
            foreach (var name in new[] { "Noted", "Unnoted" }) {
                browser.Click("Documents");
                browser.Click("New Document");
                browser.Post("Xaf$Name$Editor", name, browser.Button("Save"), "Save");
            }
            browser.Click("Documents");
            int noted = DocumentRow(browser, "Noted"), unnoted = DocumentRow(browser, "Unnoted");
            browser.Post("Xaf$ViewControl$s" + noted, "on", browser.Button("Answer Note"), "Answer Note");
            browser.Get(Popup(browser));
            browser.Post("Xaf$Title$Editor", "Signing date", browser.Button("OK"), "OK");
            browser.Get("Default.aspx");
            browser.Click("Documents");
            browser.Post("__EVENTTARGET", "Xaf$ViewControl$ViewPanel", "__EVENTARGUMENT", noted.ToString());
            Assert.Contains("Signing date", browser.Page);
            browser.Post("__EVENTTARGET", "Xaf$ViewControl$ViewPanel", "__EVENTARGUMENT", unnoted.ToString());
            Assert.DoesNotContain("Signing date", browser.Page);
        }

        /// <summary>Log Off from the Documents list (its grid beside the preview pane) shows the logon page.</summary>
        [Fact]
        public void BCDemoLogsOffFromTheDocumentsList() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Documents");
            browser.Click("Log Off");
            Assert.Contains("name=\"Login$Logon\"", browser.Page);
        }

        /// <summary>Administrator Settings shows the settings groups: a click on a group in the tree runs the tree's script, which
        /// asks the settings panel for it (a callback with the focused group and slice), and the panel shows that group's settings.</summary>
        [Fact]
        public void BCDemoShowsTheSettingsOfTheGroupChosen() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Administrator Settings");
            Assert.DoesNotContain("NationalCurrency", browser.Page);
            browser.Post("__EVENTTARGET", "Xaf$Keys$Keys_settingsSplitter$Keys_settingsGroupsTreeList", "__EVENTARGUMENT", "expand:ID: Settings");
            browser.ClickLink("FentaniaCommonData");
            Assert.Contains("NationalCurrency", browser.Page);
        }

        /// <summary>A user the store does not know is refused.</summary>
        [Fact]
        public void BCDemoRefusesAnUnknownUser() {
            var browser = new Browser(servers.Get(BCDemo).Port);
            browser.LogOn("nobody", "");
            Assert.Contains("Login failed for &#39;nobody&#39;", browser.Page);
        }

        /// <summary>OK of the business operation's parameters popup starts it; the closed popup's page opens the message that OK
        /// handed on (023: the operation was started).</summary>
        [Fact]
        public void BCDemoShowsTheStartedMessageAfterTheParametersOK() {
            var browser = LoggedOn(BCDemo);
            browser.Click("Business operations");
            var node = Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">Тестовая бизнес-операция</a>").Groups[1].Value;
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + node);
            browser.Click("Execute");
            browser.Get(Popup(browser));
            browser.Post("Xaf$Test$Editor", "Hello-", browser.Button("OK"), "OK");
            browser.Get(Popup(browser));
            Assert.Contains("The business operation Тестовая бизнес-операция was started.", browser.Page);
        }

        /// <summary>In the Users role's Data Access Permissions a Grant shows at once, and Cancel drops it: Country (no stored
        /// permission) ▸ Grant ▸ Write ▸ Cancel ▸ Grant ▸ Read ▸ Save stores Read only.</summary>
        [Fact]
        public void BCDemoStoresOnlyTheGrantMadeAfterARolesCancel() {
            const string matrix = "Xaf$TypePermissionMatrix$ctl00$";
            var browser = LoggedOn(BCDemo);
            browser.Get("Default.aspx?ViewID=IDCSecuritySystemRole_ListView");
            browser.Post(Regex.Match(browser.Page, "<td>Users</td>(?:(?!</tr>).)*name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value, "Open");
            browser.Get("Default.aspx");
            // The Country row (its check box, Read and Write), on the matrix's page that shows it.
            Func<Match> country = () => {
                Match row = null;
                for (int page = 0; page < 10 && !(row = Regex.Match(browser.Page, "name=\"(" + Regex.Escape(matrix) + "s\\d+)\"[^>]*/></td><td>Country</td><td>(\\w+)</td><td>(\\w+)</td>")).Success; page++) {
                    browser.Post(matrix + "PageNext", ">");
                }
                return row;
            };
            Action<string> grant = operation => {
                var row = country().Groups[1].Value;
                var button = Regex.Match(browser.Page, "name=\"(" + Regex.Escape(matrix) + "Actions\\$Menu\\$b\\d+)\" value=\"Grant\"").Groups[1].Value;
                browser.Post(row, "on", Regex.Match(browser.Page, "name=\"(" + Regex.Escape(button) + "_\\d+)\" value=\"" + operation + "\"").Groups[1].Value, operation);
            };
            grant("Write");
            Assert.Equal("True", country().Groups[3].Value);
            browser.Click("Cancel");
            Assert.Equal("False", country().Groups[3].Value);
            grant("Read");
            browser.Click("Save");
            var stored = Regex.Match(File.ReadAllText(Path.Combine(servers.Get(BCDemo).AppFolder, "App_Data", "BCDemo.Data.xml")),
                "Fentania.BC.CD.Country</Value>(?:(?!</Object>).)*", RegexOptions.Singleline).Value;
            Assert.Contains("AllowRead\">True<", stored);
            Assert.Contains("AllowWrite\">False<", stored);
        }

        /// <summary>One post with two changed settings keeps both; a setting's Reset shows the value that now applies at once.</summary>
        [Fact]
        public void FeatureCenterSavesTwoSettingsAtOnceAndShowsAResetAtOnce() {
            const string editors = "Xaf$Keys$Keys_settingsSplitter$Keys_settingsViewPanel$ctl00$";
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            browser.Post(editors + "KeyInt$Editor", "4", editors + "KeyString$Editor", "both kept");
            browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            Assert.Contains("value=\"4\" name=\"" + editors + "KeyInt$Editor\"", browser.Page);
            Assert.Contains("value=\"both kept\" name=\"" + editors + "KeyString$Editor\"", browser.Page);
            browser.Click("KeyInt_reset");
            Assert.Contains("value=\"\" name=\"" + editors + "KeyInt$Editor\"", browser.Page);
            // The updater's value back, which the user settings show.
            browser.Post(editors + "KeyString$Editor", "new value with updater");
        }

        /// <summary>A node of the settings trees chosen as a browser does: its link, then the callback that the tree's script
        /// makes with the focused group and slice; each post carries the page's text boxes.</summary>
        static void ChooseSettings(Browser browser, string tree, string caption) {
            const string splitter = "Xaf$Keys$Keys_settingsSplitter$Keys_settings";
            Func<string[], string[]> withBoxes = post => post.Concat(Regex.Matches(browser.Page, "type=\"text\" value=\"([^\"]*)\" name=\"([^\"]+)\"").Cast<Match>()
                .SelectMany(m => new[] { HttpUtility.HtmlDecode(m.Groups[2].Value), HttpUtility.HtmlDecode(m.Groups[1].Value) })).ToArray();
            var key = HttpUtility.HtmlDecode(Regex.Match(browser.Page, "focus:([^&]*)&#39;\\)\">" + caption + "<").Groups[1].Value).Replace("\\\\", "\\");
            browser.Post(withBoxes(new[] { "__EVENTTARGET", splitter + tree, "__EVENTARGUMENT", "focus:" + key }));
            Func<string, string> focused = name => HttpUtility.HtmlDecode(Regex.Match(browser.Page, "name=\"" + Regex.Escape(splitter + name) + "\" value=\"([^\"]*)\"").Groups[1].Value);
            browser.Post(withBoxes(new[] { "__EVENTTARGET", splitter + "ViewPanel", "__EVENTARGUMENT", focused("GroupsTreeList") + "-&&-" + focused("SlicesTreeList") }));
        }

        /// <summary>A settings group chosen while the page's editors hold the values drawn for the group shown before shows its
        /// own values; the values posted stay with the group they were drawn for.</summary>
        [Fact]
        public void FeatureCenterShowsTheSettingsGroupChosenWithItsOwnValues() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            browser.Post("__EVENTTARGET", "Xaf$Keys$Keys_settingsSplitter$Keys_settingsGroupsTreeList", "__EVENTARGUMENT", "expand:ID: Settings");
            ChooseSettings(browser, "GroupsTreeList", "FeatureCenterSettings");
            Assert.Contains("value=\"Settings slice &#39;FeatureCenter&#39;.\"", browser.Page);
        }

        /// <summary>A slice chosen while a group is shown shows that group's settings of the slice, and a group chosen next its
        /// own (the groups' keys carry the slice id).</summary>
        [Fact]
        public void FeatureCenterShowsTheSettingsGroupsChosenInTheSliceChosen() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Administrator Settings");
            browser.Post("__EVENTTARGET", "Xaf$Keys$Keys_settingsSplitter$Keys_settingsGroupsTreeList", "__EVENTARGUMENT", "expand:ID: Settings");
            browser.Post("__EVENTTARGET", "Xaf$Keys$Keys_settingsSplitter$Keys_settingsSlicesTreeList", "__EVENTARGUMENT", "expand:Default");
            ChooseSettings(browser, "GroupsTreeList", "FeatureCenterSettings");
            ChooseSettings(browser, "SlicesTreeList", "Обьект1_Слой1");
            Assert.Contains("value=\"Settings slice &#39;FeatureCenter&#39;.\"", browser.Page);
            ChooseSettings(browser, "GroupsTreeList", "OtherSettings");
            Assert.Contains("$ctl00$Date$Editor\"", browser.Page);
        }

        /// <summary>087's explorer demo shows its nodes in the explorer list: a node with children has a folder cell whose click
        /// opens it, listing its children under the path bar.</summary>
        [Fact]
        public void FeatureCenterOpensAFolderOfTheExplorerList() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Asp Explorer List Editor Objects");
            Assert.Contains("value=\"Root\"", browser.Page);
            var open = Regex.Match(browser.Page, "__doPostBack\\(&#39;CallbackManager&#39;, &#39;(\\w+)&#39; \\+ &#39;:&#39; \\+ &#39;(Open:[0-9a-f-]+)&#39;\\);\"><a>Open</a></td><td>[^<]*<input[^>]*name=\"Xaf\\$o0\"");
            Assert.True(open.Success, "No folder cell on the first row");
            browser.Post("__EVENTTARGET", "CallbackManager", "__EVENTARGUMENT", open.Groups[1].Value + ":" + open.Groups[2].Value);
            Assert.Contains("<td>Employee_1 </td>", browser.Page);
            Assert.DoesNotContain("<td>Employee_4 </td>", browser.Page);
        }

        /// <summary>087's quick choice demo: each reference is a combo box offering the objects by name; the one chosen is stored.</summary>
        [Fact]
        public void FeatureCenterStoresTheObjectChosenInAQuickChoiceCombo() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Quick Choice Property Editor");
            browser.Click("New");
            var key = Regex.Match(browser.Page, "<select name=\"Xaf\\$DemoDropDownRows\\$ctl02\"[^>]*>.*?<option value=\"([^\"]+)\">\\s*DropDownRows\\s*</option>", RegexOptions.Singleline).Groups[1].Value;
            Assert.NotEmpty(key);
            browser.Post("Xaf$DemoDropDownRows$ctl02", key, browser.Button("Save"), "Save");
            Assert.Matches("<option value=\"" + key + "\" selected=\"selected\">\\s*DropDownRows\\s*</option>", browser.Page);
            Assert.Contains("<Value Name=\"DemoDropDownRows\">" + key + "</Value>", File.ReadAllText(Path.Combine(servers.Get(FeatureCenter).AppFolder, "App_Data", "FeatureCenter.Data.xml")));
        }

        /// <summary>087's quick choice demo: a click on a combo's New button runs its script, which opens a new item's popup.</summary>
        [Fact]
        public void FeatureCenterQuickChoiceNewButtonOpensANewItemPopup() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Quick Choice Property Editor");
            browser.Click("New");
            Assert.Contains("name=\"Xaf$Position$Editor\"", ClickPopup(browser, "Xaf$DemoDropDownRows$ctl03"));
        }

        /// <summary>087's quick choice demo: each combo's New posts its own popup action's key; the popup's OK stores the new item
        /// alone, and the container's choice made and not saved is not stored with it.</summary>
        [Fact]
        public void FeatureCenterQuickChoiceNewStoresTheNewItemAlone() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Quick Choice Property Editor");
            browser.Click("New");
            var keys = Regex.Matches(browser.Page, "&#39;PopupWindowManager&#39; \\+ &#39;:&#39; \\+ &#39;([\\w-]+)&#39;").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(4, keys.Distinct().Count());
            var choice = Regex.Match(browser.Page, "<select name=\"Xaf\\$DemoIncrementalFilteringMode\\$ctl02\"[^>]*>\\s*<option .*?</option><option value=\"([^\"]+)\"", RegexOptions.Singleline).Groups[1].Value;
            browser.Post("Xaf$DemoIncrementalFilteringMode$ctl02", choice, "__EVENTTARGET", "CallbackManager", "__EVENTARGUMENT", "PopupWindowManager:" + keys[1]);
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "PopupWindowId=[0-9a-f]+").Value);
            browser.Post("Xaf$Name$Editor", "QC84e", ButtonIn(browser, "Xaf$EditModeActions2", "OK"), "OK");
            Assert.Contains("QC84e", FeatureCenterData());
            Assert.DoesNotContain("<Value Name=\"DemoIncrementalFilteringMode\">" + choice + "</Value>", FeatureCenterData());
        }

        /// <summary>087's geo point demo draws each point as a map centred on it with its marker (the map's script is the page's:
        /// no map service is reached here).</summary>
        [Fact]
        public void FeatureCenterDrawsAGeoPointOnAMap() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Geo Points");
            browser.Click("Open");
            Assert.Contains("new google.maps.LatLng(53.926292, 27.597275);var options = {zoom: 15,", browser.Page);
            Assert.Contains("map: map, title: &#39;ИП Образец&#39;", browser.Page);
        }

        /// <summary>087's period demo: its detail view opened with no object (a hand-typed address naming the view only) shows the
        /// period editor empty, not the error page.</summary>
        [Fact]
        public void FeatureCenterShowsThePeriodDetailViewOpenedWithNoObject() {
            var browser = LoggedOn(FeatureCenter);
            browser.Get("Default.aspx?ViewID=PeriodStructEditorObject_DetailView");
            Assert.DoesNotContain("Application Error", browser.Page);
            Assert.Contains("Период не задан", browser.Page);
        }

        /// <summary>087's period demo: an address naming a stored period, typed on the page of its detail view opened with no
        /// object, opens that period, and a Save there stores on it.</summary>
        [Fact]
        public void FeatureCenterOpensAPeriodByItsAddressOverItsEmptyDetailView() {
            var browser = LoggedOn(FeatureCenter);
            var data = Path.Combine(servers.Get(FeatureCenter).AppFolder, "App_Data", "FeatureCenter.Data.xml");
            var key = Regex.Match(File.ReadAllText(data), "Class=\"Fentania.FeatureCenter.Editors.PeriodStructEditorObject,[^\"]*\" Key=\"([^\"]+)\"").Groups[1].Value;
            Assert.NotEmpty(key);
            browser.Get("Default.aspx?ViewID=PeriodStructEditorObject_DetailView");
            browser.Get("Default.aspx?ViewID=PeriodStructEditorObject_DetailView&ObjectKey=" + key);
            browser.Post("Xaf$Name$Editor", "PerK84", browser.Button("Save"), "Save");
            Assert.Matches(new Regex("Key=\"" + key + "\">(?:(?!</Object>).)*<Value Name=\"Name\">PerK84<", RegexOptions.Singleline), File.ReadAllText(data));
        }

        /// <summary>An address whose key names no period answers at once with the period's view empty (not the server's time-out
        /// after the view is opened again and again), and the session goes on.</summary>
        [Fact]
        public void FeatureCenterAnswersAnAddressWithAnUnknownKeyWithItsEmptyDetailView() {
            var browser = LoggedOn(FeatureCenter);
            browser.Get("Default.aspx?ViewID=PeriodStructEditorObject_DetailView&ObjectKey=00000000-0000-0000-0000-000000002323");
            Assert.Contains("<input type=\"text\" name=\"Xaf$Name$Editor\"", browser.Page);
            browser.Click("Card List Editor Object");
            Assert.Contains("Крёстный отец", browser.Page);
        }

        /// <summary>The view id demo's View (of [DataSourceCriteria("DetailView")]) offers the model's detail views only on a new
        /// object's page; the one chosen is stored.</summary>
        [Fact]
        public void FeatureCenterViewIdDemoOffersTheDetailViewsAndStoresTheIdChosen() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("View Id Property Editor Object");
            browser.Click("New");
            var offered = Regex.Matches(Regex.Match(browser.Page, "<select[^>]*name=\"Xaf\\$View\\$Editor\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value, "value=\"([^\"]+)\"")
                .Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Contains("DateTimeProperties_DetailView", offered);
            Assert.DoesNotContain("ViewIdPropertyEditorObject_ListView", offered);
            browser.Post("Xaf$Name$Editor", "Chosen view", "Xaf$View$Editor", "DateTimeProperties_DetailView", browser.Button("Save"), "Save");
            Assert.Matches("<Value Name=\"Name\">Chosen view</Value>\\s*<Value Name=\"View\">DateTimeProperties_DetailView</Value>",
                File.ReadAllText(Path.Combine(servers.Get(FeatureCenter).AppFolder, "App_Data", "FeatureCenter.Data.xml")));
        }

        /// <summary>The date demo's two dates differ in the date editor's SkipSeparator only: the second one's box carries the
        /// script that skips the separators, the first one's does not.</summary>
        [Fact]
        public void FeatureCenterDateDemoSkipsTheSeparatorsInItsSecondDateOnly() {
            var browser = LoggedOn(FeatureCenter);
            browser.Click("Date and Time Properties");
            browser.Click("New");
            Func<string, string> box = name => Regex.Match(browser.Page, "<input [^>]*name=\"Xaf\\$" + name + "\\$Editor\"[^>]*>").Value;
            Assert.DoesNotContain("data-client-init", box("DateTimeProperty"));
            Assert.Contains("DateEdit.separator", box("DateTimeSkipSeparatorProperty"));
        }

        /// <summary>A logon's settings, with another logon's shown just before: a value typed and the user's slice chosen shows
        /// the group in that slice, and the slice typed in keeps the value (each session's settings are its own, and the groups'
        /// keys carry their slice's id).</summary>
        [Fact]
        public void BCDemoShowsTheSettingsGroupInTheSliceChosenWithAValueTypedAfterAnotherLogon() {
            const string editor = "name=\"Xaf$Keys$Keys_settingsSplitter$Keys_settingsViewPanel$ctl00$DefaultAddressFormat$Editor\"";
            Func<Browser> opened = () => {
                var browser = LoggedOn(BCDemo);
                browser.Click("Administrator Settings");
                browser.Post("__EVENTTARGET", "Xaf$Keys$Keys_settingsSplitter$Keys_settingsGroupsTreeList", "__EVENTARGUMENT", "expand:ID: Settings");
                browser.Post("__EVENTTARGET", "Xaf$Keys$Keys_settingsSplitter$Keys_settingsSlicesTreeList", "__EVENTARGUMENT", "expand:Default");
                ChooseSettings(browser, "GroupsTreeList", "FentaniaCommonData");
                return browser;
            };
            opened();
            var second = opened();
            second.Page = Regex.Replace(second.Page, "value=\"[^\"]*\" " + Regex.Escape(editor), "value=\"{0:City.Name}\" " + editor);
            ChooseSettings(second, "SlicesTreeList", "App_IDCSecurityUser\\([^<]*\\)");
            Assert.Contains("NationalCurrency", second.Page);
            ChooseSettings(second, "SlicesTreeList", "По умолчанию");
            Assert.Contains("value=\"{0:City.Name}\" " + editor, second.Page);
        }
    }
}
