using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Xunit;
using Browser = Fentania.Tests.WebProgramsTests.Browser;
using Servers = Fentania.Tests.WebProgramsTests.Servers;

namespace Fentania.Tests {
    /// <summary>The Northwind web programs (037 on XPO, 066 on domain components) as README starts them: `bash serve.sh &lt;app
    /// folder&gt; &lt;port&gt;`, each on a copy of its built folder on free ports, used through HTTP as a browser does.</summary>
    public class WebPrograms2Tests : IClassFixture<Servers>, IDisposable {
        const string Northwind = "Fentania.Northwind.Web.App", NorthwindDC = "Fentania.Northwind.DC.Web.App";
        readonly Servers servers;

        public WebPrograms2Tests(Servers servers) {
            this.servers = servers;
        }

        public void Dispose() {
            WebTestStatics.Reset();
        }

        Browser LoggedOn(string app) {
            var browser = new Browser(servers.Get(app).Port);
            browser.LogOn("root", "");
            Assert.DoesNotContain("Login$Logon", browser.Page);
            return browser;
        }

        /// <summary>Northwind's start page is its logon page.</summary>
        [Fact]
        public void NorthwindServesItsLogonPage() {
            var page = new Browser(servers.Get(Northwind).Port).Get("");
            Assert.Matches("<title>\\s*Northwind\\s*</title>", page);
            Assert.Contains("name=\"Login$UserName$Editor\"", page);
            Assert.Contains("name=\"Login$Logon\"", page);
        }

        /// <summary>A category made in the program's template is listed; opened, changed and saved, the list shows the change
        /// (its detail view holds a nested list, made anew on each page).</summary>
        [Fact]
        public void NorthwindListsOpensAndSavesACategory() {
            var browser = LoggedOn(Northwind);
            browser.Click("Category");
            Assert.Contains("<th>Short Name</th>", browser.Page);
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$TB\\$Menu\\$b\\d+_\\d+)\" value=\"Category\"").Groups[1].Value, "Category");
            browser.Post("Xaf$Code$Editor", "BEV", "Xaf$Name$Editor", "Beverages", browser.Button("Save"), "Save");
            browser.Click("Category");
            Assert.Contains("<td>Beverages</td>", browser.Page);
            browser.Post("Xaf$o0", "Open");
            browser.Post("Xaf$Name$Editor", "Drinks", browser.Button("Save"), "Save");
            Assert.Contains("value=\"Drinks\" name=\"Xaf$Name$Editor\"", browser.Page);
            browser.Click("Category");
            Assert.Contains("<td>Drinks</td>", browser.Page);
        }

        // Opens a new object of the type by the New action of its list.
        static void New(Browser browser, string type) {
            browser.Click(type);
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$TB\\$Menu\\$b\\d+_\\d+)\" value=\"" + type + "\"").Groups[1].Value, type);
        }

        // The value of the lookup's item showing the text.
        static string Option(Browser browser, string text) {
            return Regex.Match(browser.Page, "<option (?:selected=\"selected\" )?value=\"([^\"]+)\">" + text + "</option>").Groups[1].Value;
        }

        /// <summary>Northwind: an order saved with a customer chosen in its lookup; a line made from its lines list (in a popup)
        /// with a chosen product, saved and closed, returns to the order, which lists it.</summary>
        [Fact]
        public void NorthwindSavesAnOrderWithAChosenCustomerAndProduct() {
            var browser = LoggedOn(Northwind);
            New(browser, "Product");
            browser.Post("Xaf$Code$Editor", "TOFU", "Xaf$Name$Editor", "Tofu", browser.Button("Save"), "Save");
            NewOrderLine(browser, "ANATR", "Ana Trujillo");
            browser.Post("Xaf$Product$Editor", Option(browser, "Tofu"), "Xaf$Quantity$Editor", "12", browser.Button("SaveAndClose"), "SaveAndClose");
            browser.Get("Default.aspx");
            Assert.Contains("<span id=\"Xaf_Text\">Order</span>", browser.Page);
            Assert.Contains("<td>Tofu</td><td>12</td>", browser.Page);
            browser.Click("Order");
            Assert.Contains("<td>Ana Trujillo</td>", browser.Page);
        }

        // Saves a new customer and an order of it (the order's lookup then shows the customer), posts the order's values given
        // with its lines' New, and shows the new line's popup.
        static void NewOrderLine(Browser browser, string code, string customer, params string[] orderValues) {
            New(browser, "Customer");
            browser.Post("Xaf$Code$Editor", code, "Xaf$Name$Editor", customer, browser.Button("Save"), "Save");
            New(browser, "Order");
            browser.Post("Xaf$Customer$Editor", Option(browser, customer), browser.Button("Save"), "Save");
            Assert.Contains("<option selected=\"selected\" value=\"" + Option(browser, customer) + "\">" + customer + "</option>", browser.Page);
            browser.Post(orderValues.Concat(new[] { Regex.Match(browser.Page, "name=\"(Xaf\\$OrderDetails\\$ctl00\\$Actions\\$Menu\\$b\\d+_\\d+)\" value=\"OrderDetails\"").Groups[1].Value, "OrderDetails" }).ToArray());
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=New)").Groups[1].Value);
        }

        /// <summary>Northwind: a line made from an order's lines (a popup) and saved there leaves the order's unsaved Freight to
        /// the order: the data file holds neither until the order's Save, which stores both.</summary>
        [Fact]
        public void NorthwindLineWindowLeavesTheOrdersFreightToTheOrdersSave() {
            var browser = LoggedOn(Northwind);
            NewOrderLine(browser, "LINEW", "Line Window", "Xaf$Freight$Editor", "15");
            browser.Post("Xaf$Quantity$Editor", "3", "Xaf$UnitPrice$Editor", "2.75", browser.Button("Save"), "Save");
            var data = Path.Combine(servers.Get(Northwind).AppFolder, "App_Data", "Northwind.Data.xml");
            Assert.DoesNotContain("Freight\">15<", File.ReadAllText(data));
            browser.Click("OK");
            browser.Get("Default.aspx");
            Assert.Contains("<td>2.75</td>", browser.Page);
            browser.Click("Save");
            Assert.Contains("Freight\">15<", File.ReadAllText(data));
        }

        /// <summary>Northwind: a published order (read-only) offers no New in its lines, and a New posted there opens no line;
        /// Draft again offers it.</summary>
        [Fact]
        public void NorthwindPublishedOrdersLinesTakeNoNewLine() {
            var browser = LoggedOn(Northwind);
            New(browser, "Customer");
            browser.Post("Xaf$Code$Editor", "PUB66", "Xaf$Name$Editor", "Published 66", browser.Button("Save"), "Save");
            New(browser, "Order");
            browser.Post("Xaf$Customer$Editor", Option(browser, "Published 66"), browser.Button("Save"), "Save");
            browser.Click("Published");
            const string newLine = "name=\"(Xaf\\$OrderDetails\\$ctl00\\$Actions\\$Menu\\$b\\d+_\\d+)\" value=\"OrderDetails\"";
            Assert.Matches(newLine + " disabled=\"disabled\"", browser.Page);
            browser.Post(Regex.Match(browser.Page, newLine).Groups[1].Value, "OrderDetails");
            Assert.DoesNotContain("ActionID=New", browser.Page);
            browser.Click("Draft");
            Assert.Matches(newLine + " id=", browser.Page);
        }

        /// <summary>Northwind: a published order's ticked line offers no CloneObject (its lines take no new line), and a
        /// CloneObject posted there by hand stores no copy; Draft offers it again.</summary>
        [Fact]
        public void NorthwindPublishedOrdersLinesTakeNoClonedLine() {
            var browser = LoggedOn(Northwind);
            NewOrderLine(browser, "CLN69", "Clone 69");
            browser.Post("Xaf$Quantity$Editor", "69", browser.Button("SaveAndClose"), "SaveAndClose");
            browser.Get("Default.aspx");
            browser.Click("Save");
            browser.Click("Published");
            var data = Path.Combine(servers.Get(Northwind).AppFolder, "App_Data", "Northwind.Data.xml");
            Func<int> lines = () => Regex.Matches(File.ReadAllText(data), "OrderDetails, Fentania.Northwind\" Key=").Count;
            int stored = lines();
            const string tick = "Xaf$OrderDetails$ctl00$s0", clone = "name=\"(Xaf\\$OrderDetails\\$ctl00\\$Actions\\$Menu\\$b\\d+)\" value=\"CloneObject\"";
            browser.Post("__EVENTTARGET", tick, tick, "on");
            Assert.Matches(clone + " disabled=\"disabled\"", browser.Page);
            browser.Post(tick, "on", Regex.Match(browser.Page, clone).Groups[1].Value, "CloneObject");
            browser.Click("Save");
            Assert.Equal(stored, lines());
            browser.Click("Draft");
            browser.Post("__EVENTTARGET", tick, tick, "on");
            Assert.Matches(clone + " id=", browser.Page);
        }

        /// <summary>Log Off returns to the logon page; logging on again shows the program.</summary>
        [Fact]
        public void NorthwindLogsOffAndOnAgain() {
            var browser = LoggedOn(Northwind);
            browser.Click("Log Off");
            Assert.Contains("name=\"Login$Logon\"", browser.Page);
            browser.LogOn("root", "");
            Assert.DoesNotContain("Login$Logon", browser.Page);
            Assert.NotEmpty(browser.Button("Log Off"));
        }

        /// <summary>The products' list (bulk editing on in 042's model) has 065's Mass Edit panel: with two products selected, the
        /// price typed there and the panel's Save are written to both; a value typed before the panel's Cancel is dropped.</summary>
        [Fact]
        public void NorthwindMassEditsTwoSelectedProducts() {
            var browser = LoggedOn(Northwind);
            foreach (var name in new[] { "Chai", "Chang" }) {
                New(browser, "Product");
                browser.Post("Xaf$Code$Editor", name, "Xaf$Name$Editor", name, browser.Button("SaveAndClose"), "SaveAndClose");
            }
            browser.Click("Product");
            Assert.Matches("class=\"DockPanelHeader\">\\s*Mass Edit", browser.Page);
            var ticks = new[] { "Chai", "Chang" }.SelectMany(name => new[] { Regex.Match(browser.Page, "name=\"(Xaf\\$s\\d+)\"[^<]*</td>(?:<td>[^<]*</td>)*?<td>" + name + "</td>").Groups[1].Value, "on" }).ToArray();
            browser.Post(ticks);
            var panel = Regex.Match(browser.Page, "name=\"(Xaf\\$dp_\\w+_Template)\\$Save\\$Menu\\$b0\" value=\"Save\"").Groups[1].Value;
            browser.Post(ticks.Concat(new[] { panel + "$DPObject$ctl00$UnitsInStock$Editor", "99", panel + "$Save$Menu$b1", "Cancel" }).ToArray());
            Assert.DoesNotContain("value=\"99\"", browser.Page);
            browser.Post(ticks.Concat(new[] { panel + "$DPObject$ctl00$UnitPrice$Editor", "25", panel + "$Save$Menu$b0", "Save" }).ToArray());
            foreach (var name in new[] { "Chai", "Chang" })
                Assert.Matches("<td>25</td><td>0</td><td>0</td><td></td><td>" + name + "</td>", browser.Page);
        }

        /// <summary>The Mass Edit panel offers what 065 registers on it, Save and Cancel, and no other button (no New of a
        /// bulk-edit object made outside the panel's selection).</summary>
        [Fact]
        public void NorthwindMassEditPanelOffersOnlySaveAndCancel() {
            var browser = LoggedOn(Northwind);
            browser.Click("Product");
            var buttons = Regex.Matches(browser.Page, "<input type=\"submit\" name=\"Xaf\\$dp_\\w+_Template\\$[^\"]*\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { "Save", "Cancel" }, buttons);
        }

        /// <summary>The Northwind web module's Syns Operation shows the managed operations' storage list.</summary>
        [Fact]
        public void NorthwindRunsTheSynsOperationAction() {
            var browser = LoggedOn(Northwind);
            browser.Click("Syns Operation");
            Assert.Contains("<span id=\"Xaf_Text\">Managed Operation Storage</span>", browser.Page);
        }

        /// <summary>OlapWebService.asmx answers the dimensions of a cube from the session's OLAP connection (Web.config's metadata file).</summary>
        [Fact]
        public void NorthwindOlapServiceAnswersACubesDimensions() {
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + servers.Get(Northwind).Port + "/OlapWebService.asmx/PerformOlapServiceAction");
            request.Proxy = null;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            var body = Encoding.ASCII.GetBytes("schemaType=Dimension&schema=Sales");
            using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream())) {
                var text = reader.ReadToEnd();
                Assert.Contains("&lt;UniqueName&gt;[Product]&lt;/UniqueName&gt;", text);
                Assert.DoesNotContain("CubeDefInfo", text);
            }
        }

        /// <summary>A wrong password keeps the logon page with the refusal.</summary>
        [Fact]
        public void NorthwindRefusesAWrongPassword() {
            var browser = new Browser(servers.Get(Northwind).Port);
            browser.LogOn("root", "wrong");
            Assert.Contains("Login failed for &#39;root&#39;", browser.Page);
            Assert.Contains("name=\"Login$Logon\"", browser.Page);
        }

        /// <summary>042's script action is on the page as a link whose address is its script.</summary>
        [Fact]
        public void NorthwindShowsTheHelloWorldScriptAction() {
            var browser = LoggedOn(Northwind);
            Assert.Contains("href=\"javascript:alert(&#39;Hello, World!&#39;);\r\nalert(&#39;Hello, World, yet!&#39;);\">Hello, World!</a>", browser.Page);
        }

        /// <summary>The period filter lists the orders whose Required Date falls in the period chosen, again at each OK.</summary>
        [Fact]
        public void NorthwindPeriodFilterListsTheOrdersOfThePeriodEachTime() {
            var browser = LoggedOn(Northwind);
            New(browser, "Customer");
            browser.Post("Xaf$Code$Editor", "BLAUS", "Xaf$Name$Editor", "Blauer See", browser.Button("Save"), "Save");
            foreach (var date in new[] { "1994-01-15", "1994-03-15" }) {
                New(browser, "Order");
                browser.Post("Xaf$Customer$Editor", Option(browser, "Blauer See"), "Xaf$RequiredDate$Editor", date, browser.Button("Save"), "Save");
            }
            browser.Click("Order");
            const string Period = "Xaf$TB$Menu$ctl00$PeriodFilterAction_Template$";
            foreach (var month in new[] { "03", "01" }) {
                var dates = Regex.Matches(browser.Page, "name=\"(" + Regex.Escape(Period) + "Period\\$Editor\\$ctl00\\$ctl\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                var ok = Regex.Match(browser.Page, "name=\"(" + Regex.Escape(Period) + "actionContainerHolder\\$Menu\\$b\\d+)\" value=\"OK\"").Groups[1].Value;
                browser.Post(dates[0], "1994-" + month + "-01", dates[1], "1994-" + month + "-28", ok, "OK");
                Assert.Equal(new[] { month + "/15/1994" }, Regex.Matches(browser.Page, "<td>(\\d\\d/\\d\\d/\\d{4}) 00:00:00</td>\\s*<td>Draft").Cast<Match>().Select(m => m.Groups[1].Value));
            }
        }

        /// <summary>While clerk13 (role Users, which cannot read the numerators' counters) is logged on in another session, root's
        /// new orders take the next numbers of the order numerator's one stored counter.</summary>
        [Fact]
        public void NorthwindNumbersOrdersFromTheStoredCounterWhileAnotherUserIsLoggedOn() {
            var browser = LoggedOn(Northwind);
            browser.Get("Default.aspx?ViewID=InheritedUser_ListView");
            browser.Get("Default.aspx");
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$TB\\$Menu\\$b\\d+_\\d+)\" value=\"InheritedUser\"").Groups[1].Value, "InheritedUser");
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$Roles\\$ctl00\\$Actions\\$Menu\\$b\\d+)\" value=\"Link\"").Groups[1].Value, "Link");
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=Link)").Groups[1].Value);
            browser.Post(Regex.Match(browser.Page, "name=\"(Xaf\\$s\\d+)\"[^>]*/>(?:(?!</tr>).)*<td>Users</td>", RegexOptions.Singleline).Groups[1].Value, "on", browser.Button("OK"), "OK");
            browser.Get("Default.aspx");
            browser.Post("Xaf$UserName$Editor", "clerk13", "Xaf$IsActive$Editor", "on", browser.Button("Save"), "Save");
            var clerk = new Browser(servers.Get(Northwind).Port);
            clerk.LogOn("clerk13", "");
            Assert.DoesNotContain("Login$Logon", clerk.Page);
            New(browser, "Customer");
            browser.Post("Xaf$Code$Editor", "NUM13", "Xaf$Name$Editor", "Numbered", browser.Button("Save"), "Save");
            var numbers = Enumerable.Range(0, 2).Select(i => {
                New(browser, "Order");
                browser.Post("Xaf$Customer$Editor", Option(browser, "Numbered"), browser.Button("Save"), "Save");
                return int.Parse(Regex.Match(browser.Page, "value=\"(\\d+)\" name=\"Xaf\\$Number\\$Editor\"").Groups[1].Value);
            }).ToList();
            Assert.Equal(numbers[0] + 1, numbers[1]);
            Assert.Single(Regex.Matches(File.ReadAllText(Path.Combine(servers.Get(Northwind).AppFolder, "App_Data", "Northwind.Data.xml")), "XPNumeratorValue, "));
        }

        /// <summary>A page that does not exist ends on the error page, which names the error.</summary>
        [Fact]
        public void NorthwindErrorPageNamesTheErrorOfAMissingPage() {
            var browser = LoggedOn(Northwind);
            browser.Get("Missing.aspx");
            Assert.Contains("The file &#39;/Missing.aspx&#39; does not exist.", browser.Page);
        }

        /// <summary>The DC program's start page is its logon page.</summary>
        [Fact]
        public void NorthwindDCServesItsLogonPage() {
            var page = new Browser(servers.Get(NorthwindDC).Port).Get("");
            Assert.Contains("name=\"Login$UserName$Editor\"", page);
            Assert.Contains("name=\"Login$Logon\"", page);
        }

        // The name of the button of a choice action's item (the items follow the action's own button).
        static string Item(Browser browser, string action, string item) {
            return Regex.Match(browser.Page, "name=\"(" + Regex.Escape(browser.Button(action)) + "_\\d+)\" value=\"" + item + "\"").Groups[1].Value;
        }

        // Makes and saves a customer and its order, both named as the ship name, and lists the orders.
        static void SaveOrder(Browser browser, string shipName) {
            browser.Click("Customer");
            browser.Post(Item(browser, "New", "Customer"), "Customer");
            browser.Post("Xaf$Code$Editor", shipName, "Xaf$Name$Editor", shipName, browser.Button("Save"), "Save");
            browser.Click("Order");
            browser.Post(Item(browser, "New", "Order"), "Order");
            browser.Post("Xaf$Customer$Editor", Option(browser, shipName), "Xaf$ShipName$Editor", shipName, "Xaf$Name$Editor", shipName, browser.Button("Save"), "Save");
            browser.Click("Order");
        }

        /// <summary>The grouped Actions menu's SimpleMessage asks its action's confirmation (through 088's handler) before it posts.</summary>
        [Fact]
        public void NorthwindDCGroupedActionAsksItsActionsConfirmation() {
            var browser = LoggedOn(NorthwindDC);
            Assert.Matches("name=\"Xaf\\$Actions\\$Menu\\$b\\d+_\\d+\" value=\"SimpleMessage\" onclick=\"return confirm\\(&#39;Do you really want to perform this action\\?&#39;\\);\"", browser.Page);
        }

        /// <summary>A row's Open opens that customer while two other rows are ticked.</summary>
        [Fact]
        public void NorthwindDCOpensARowWhileTwoOthersAreTicked() {
            var browser = LoggedOn(NorthwindDC);
            foreach (var code in new[] { "TICK1", "TICK2", "OPEN3" }) {
                browser.Click("Customer");
                browser.Post(Item(browser, "New", "Customer"), "Customer");
                browser.Post("Xaf$Code$Editor", code, "Xaf$ContactName$Editor", code, browser.Button("Save"), "Save");
            }
            browser.Click("Customer");
            var ticks = new[] { "TICK1", "TICK2" }.SelectMany(code => new[] { Regex.Match(browser.Page, "name=\"(Xaf\\$s\\d+)\"[^>]*/>(?:(?!</tr>).)*<td>" + code + "</td>", RegexOptions.Singleline).Groups[1].Value, "on" }).ToArray();
            browser.Post(ticks);
            browser.Post(ticks.Concat(new[] { Regex.Match(browser.Page, "<td>OPEN3</td>(?:(?!</tr>).)*name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value, "Open" }).ToArray());
            Assert.Contains("value=\"OPEN3\" name=\"Xaf$Code$Editor\"", browser.Page);
        }

        /// <summary>The departments' tree: Delete of a department shows its subdepartments at once at the root (stored with no
        /// parent), the grandchild under its own parent; each Refresh shows that same tree.</summary>
        [Fact]
        public void NorthwindDCShowsTheKeptSubdepartmentsAfterADeleteAndEachRefresh() {
            var browser = LoggedOn(NorthwindDC);
            foreach (var pair in new[] { new[] { "Sales13", null }, new[] { "Export13", "Sales13" }, new[] { "Retail13", "Export13" }, new[] { "Store13", "Sales13" } }) {
                browser.Click("Department");
                browser.Click("New");
                var parent = pair[1] == null ? "" : Regex.Match(browser.Page, "<option value=\"([^\"]+)\">" + pair[1] + "<").Groups[1].Value;
                browser.Post("Xaf$Name$Editor", pair[0], "Xaf$Code$Editor", pair[0], "Xaf$MainParent$Editor", parent, browser.Button("Save"), "Save");
            }
            browser.Click("Department");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">Sales13<").Groups[1].Value);
            browser.Click("Delete");
            for (int i = 0; i < 3; i++) {
                Assert.Contains("&#39;)\">Export13</a>", browser.Page);
                Assert.Contains("&#39;)\">Store13</a>", browser.Page);
                Assert.DoesNotContain("&#39;)\">Retail13</a>", browser.Page);
                browser.Click("Refresh");
            }
        }

        /// <summary>A customer (a domain component) made and saved is listed; opened, changed and saved, the list shows the change.</summary>
        [Fact]
        public void NorthwindDCListsOpensAndSavesACustomer() {
            var browser = LoggedOn(NorthwindDC);
            browser.Click("Customer");
            browser.Post(Item(browser, "New", "Customer"), "Customer");
            browser.Post("Xaf$Code$Editor", "ALFKI", "Xaf$ContactName$Editor", "Alfreds", browser.Button("Save"), "Save");
            browser.Click("Customer");
            Assert.Contains("<td>Alfreds</td>", browser.Page);
            browser.Post(Regex.Match(browser.Page, "<td>Alfreds</td>.*?name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value, "Open");
            browser.Post("Xaf$ContactName$Editor", "Ana Trujillo", browser.Button("Save"), "Save");
            browser.Click("Customer");
            Assert.Contains("<td>Ana Trujillo</td>", browser.Page);
        }

        /// <summary>A department is not placed under its own descendant: North57 &gt; Fjord57 &gt; Cape57, then North57's Main Parent
        /// = Cape57 and Save tells 063's message on the page and stores nothing (North57 stays in the tree).</summary>
        [Fact]
        public void NorthwindDCRefusesADepartmentUnderItsOwnDescendant() {
            var browser = LoggedOn(NorthwindDC);
            foreach (var names in new[] { new[] { "North57", null }, new[] { "Fjord57", "North57" }, new[] { "Cape57", "Fjord57" } }) {
                browser.Click("Department");
                browser.Post(Item(browser, "New", "Department"), "Department");
                browser.Post("Xaf$Code$Editor", names[0], "Xaf$Name$Editor", names[0], "Xaf$MainParent$Editor", names[1] == null ? "" : Option(browser, names[1]), browser.Button("Save"), "Save");
            }
            browser.Click("Department");
            browser.Post("__EVENTTARGET", "Xaf$TreeList", "__EVENTARGUMENT", "focus:" + Regex.Match(browser.Page, "focus:([^&]+)&#39;\\)\">North57<").Groups[1].Value);
            browser.Click("Edit");
            browser.Post("Xaf$MainParent$Editor", Option(browser, "Cape57"), browser.Button("Save"), "Save");
            Assert.Contains("Can&#39;t to use the same object as parent", browser.Page);
            browser.Click("Department");
            Assert.Contains("\">North57</a>", browser.Page);
        }

        /// <summary>Save and New stores the customer and shows a new one; there the stored customer's code breaks the unique-Code
        /// rule: Save shows the rule's message on the page, keeps what was typed and stores nothing.</summary>
        [Fact]
        public void NorthwindDCSaveAndNewStoresACustomerAndRefusesItsCodeAgain() {
            var browser = LoggedOn(NorthwindDC);
            browser.Click("Customer");
            browser.Post(Item(browser, "New", "Customer"), "Customer");
            browser.Post("Xaf$Code$Editor", "C001", Item(browser, "SaveAndNew", "Customer"), "Customer");
            Assert.Contains("<input type=\"text\" name=\"Xaf$Code$Editor\" id=\"Xaf_Code_Editor\" />", browser.Page);
            browser.Post("Xaf$Code$Editor", "C001", browser.Button("Save"), "Save");
            Assert.Contains("Property &#39;Code&#39; value must be unique.", browser.Page);
            Assert.Contains("value=\"C001\" name=\"Xaf$Code$Editor\"", browser.Page);
            browser.Click("Customer");
            Assert.Single(Regex.Matches(browser.Page, Regex.Escape("<td>C001 (-)</td>")).Cast<Match>());
        }

        /// <summary>The order's business operation "Стоимость заказа (одиночная)" runs and shows its result (the total) in a popup window.</summary>
        [Fact]
        public void NorthwindDCRunsAnOrderBusinessOperation() {
            var browser = LoggedOn(NorthwindDC);
            SaveOrder(browser, "Bottom-Dollar");
            var open = Regex.Match(browser.Page, "<td>Bottom-Dollar</td>.*?name=\"(Xaf\\$o\\d+)\"", RegexOptions.Singleline).Groups[1].Value;
            browser.Post(open, "Open");
            browser.Click("Стоимость заказа (одиночная)");
            var popup = Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=BOExecuteAction)").Groups[1].Value;
            Assert.NotEmpty(popup);
            browser.Get("Default.aspx?" + popup);
            Assert.Contains("<span id=\"Xaf_Text\">Результат</span>", browser.Page);
            Assert.Contains("<br />Общая стоимость заказа: 0<br />", browser.Page);
        }

        /// <summary>"Изменение стоимости фрахта" (registered when setup completes) is offered on a ticked order after logon (the
        /// workplace's layers put on); run with its percent, it shows the processed orders.</summary>
        [Fact]
        public void NorthwindDCChangesTheFreightOfATickedOrder() {
            var browser = LoggedOn(NorthwindDC);
            SaveOrder(browser, "Freight-Ticked");
            var tick = Regex.Match(browser.Page, "name=\"(Xaf\\$s\\d+)\"[^<]*</td><td>Freight-Ticked</td>").Groups[1].Value;
            browser.Post(tick, "on");
            browser.Post(tick, "on", browser.Button("Изменение стоимости фрахта"), "Изменение стоимости фрахта");
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=BOExecuteAction)").Groups[1].Value);
            browser.Post("Xaf$Percent$Editor", "10", browser.Button("OK"), "OK");
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=DialogOK)").Groups[1].Value);
            Assert.Contains("<span id=\"Xaf_Text\">Обработанные заказы</span>", browser.Page);
        }

        // Deploys the demo reports, saves an order (and its customer) per document date with the freight, and opens the report templates of
        // the deployed parameters (the orders of the first quarter of 1995); returns the templates popup's address.
        static string OrderReportTemplates(Browser browser, params string[] datesAndFreights) {
            browser.Click("CreateReportsDemoData");
            for (int i = 0; i < datesAndFreights.Length; i += 2) {
                string name = "Freight " + datesAndFreights[i + 1];
                browser.Click("Customer");
                browser.Post(Item(browser, "New", "Customer"), "Customer");
                browser.Post("Xaf$Code$Editor", name, "Xaf$Name$Editor", name, browser.Button("Save"), "Save");
                browser.Click("Order");
                browser.Post(Item(browser, "New", "Order"), "Order");
                browser.Post("Xaf$Customer$Editor", Option(browser, name), "Xaf$Name$Editor", name, "Xaf$DocDate$Editor", datesAndFreights[i], "Xaf$Freight$Editor", datesAndFreights[i + 1], browser.Button("Save"), "Save");
            }
            browser.Click("I Order Xaf Parameters");
            browser.Post("Xaf$o0", "Open");
            browser.Click("sa Create Report");
            var templates = "Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+&ActionID=saCreateReport)").Groups[1].Value;
            browser.Get(templates);
            return templates;
        }

        static string Row(Browser browser, string template) {
            var names = Regex.Matches(browser.Page, "<td>([^<]*)</td>\\s*<td>\\d\\d/").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            return "Xaf$s" + names.IndexOf(template);
        }

        /// <summary>A typed report of the period's orders: with no template chosen its actions are disabled; chosen, it
        /// downloads as CSV and previews in a popup, both with the orders of the period only.</summary>
        [Fact]
        public void NorthwindDCPreviewsAndDownloadsTheOrdersReportOfThePeriod() {
            var browser = LoggedOn(NorthwindDC);
            var templates = OrderReportTemplates(browser, "1995-02-10", "17.25", "1995-06-10", "18.25");
            Assert.Matches("value=\"Save report to file\" disabled=\"disabled\"", browser.Page);
            browser.Post(Row(browser, "List (Persistent)"), "on", browser.Button("Save report to file"), "Save report to file");
            Assert.Contains("filename=\"List of orders for the 1st quarter of 1995.csv\"", browser.Disposition);
            Assert.Contains("\r\n17.25,", browser.Page);
            Assert.DoesNotContain("\r\n18.25,", browser.Page);
            browser.Get(templates);
            browser.Post(Row(browser, "List (Persistent)"), "on", browser.Button("Preview Fentania Report"), "Preview Fentania Report");
            browser.Get("Default.aspx?" + Regex.Matches(browser.Page, "\\?(PopupWindowId=[0-9a-f]+)").Cast<Match>().Last().Groups[1].Value);
            var viewer = Regex.Match(browser.Page, "class=\"ReportViewer\">(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Contains("<td>17.25</td>", viewer);
            Assert.DoesNotContain("<td>18.25</td>", viewer);
        }

        /// <summary>The file report has no preview: ticked, its Preview Fentania Report is disabled (047's rule per row); Save report
        /// to file downloads it as a .zip.</summary>
        [Fact]
        public void NorthwindDCOffersNoPreviewOfTheFileReport() {
            var browser = LoggedOn(NorthwindDC);
            OrderReportTemplates(browser);
            browser.Post(Row(browser, "Файловый отчет"), "on", browser.Button("Preview Fentania Report"), "Preview Fentania Report");
            Assert.Contains("value=\"Preview Fentania Report\" disabled=\"disabled\"", browser.Page);
            browser.Post(Row(browser, "Файловый отчет"), "on", browser.Button("Save report to file"), "Save report to file");
            Assert.EndsWith(".zip\"", browser.Disposition);
        }

        /// <summary>The deployed Excel report downloads as a workbook whose rows hold the period's orders.</summary>
        [Fact]
        public void NorthwindDCDownloadsTheExcelReportOfThePeriod() {
            var browser = LoggedOn(NorthwindDC);
            OrderReportTemplates(browser, "1995-03-20", "19.5", "1995-07-20", "20.5");
            browser.Post(Row(browser, "Excel report"), "on", browser.Button("Save report to file"), "Save report to file");
            Assert.Contains(".xlsx\"", browser.Disposition);
            using (var workbook = new XLWorkbook(new MemoryStream(browser.Body))) {
                var freights = workbook.Worksheets.First().RowsUsed().Where(r => r.Cell(3).Value.IsNumber).ToList();
                Assert.Equal(new DateTime(1995, 3, 20), freights.Single(r => r.Cell(3).GetDouble() == 19.5).Cell(2).GetDateTime());
                Assert.DoesNotContain(freights, r => r.Cell(3).GetDouble() == 20.5);
            }
        }

        // Deploys the demo reports and saves a new order parameter set (the OrderXaf report's) of the name; its page is shown.
        static void NewOrderXafParameters(Browser browser, string name) {
            browser.Click("CreateReportsDemoData");
            browser.Click("I Order Xaf Parameters");
            browser.Click("New");
            browser.Post("Xaf$Name$Editor", name, browser.Button("Save"), "Save");
        }

        // Saves the parameter set's Default template, then its Template action, and runs sa Create Report.
        static void CreateReportBy(Browser browser, string template, string action) {
            browser.Post("Xaf$DefaultTemplate$Editor", Option(browser, Regex.Escape(template)), browser.Button("Save"), "Save");
            browser.Post("Xaf$TemplateActionSelectable$Editor", action, browser.Button("Save"), "Save");
            browser.Click("sa Create Report");
        }

        /// <summary>A parameter set with the Default template List (Persistent) offers that template's actions as Template action
        /// (080's [DataSourceProperty] AvailableActions, objects not stored); PreviewReport chosen is kept, and sa Create Report
        /// opens the preview.</summary>
        [Fact]
        public void NorthwindDCCreatesTheReportByTheDefaultTemplatesChosenAction() {
            var browser = LoggedOn(NorthwindDC);
            NewOrderXafParameters(browser, "Preview75");
            CreateReportBy(browser, "List (Persistent)", "PreviewReport");
            browser.Get("Default.aspx?" + Regex.Match(browser.Page, "\\?(PopupWindowId=[0-9a-f]+)").Groups[1].Value);
            Assert.Contains("class=\"ReportViewer\"", browser.Page);
        }

        /// <summary>A parameter set's Default template offers its own report's templates only (080's [DataSourceCriteria]
        /// "ReportId = '@This.ReportId'"), not the Product or Orders report's; with the file report chosen, sa Create Report
        /// downloads it.</summary>
        [Fact]
        public void NorthwindDCOffersTheReportsOwnTemplatesAsDefaultTemplate() {
            var browser = LoggedOn(NorthwindDC);
            NewOrderXafParameters(browser, "Own75");
            var offered = Regex.Matches(Regex.Match(browser.Page, "name=\"Xaf\\$DefaultTemplate\\$Editor\".*?</select>", RegexOptions.Singleline).Value, "\">([^<]+)</option>");
            Assert.Equal(new[] { "Excel report", "List (Persistent)", "Файловый отчет" }.OrderBy(t => t), offered.Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(t => t));
            CreateReportBy(browser, "Файловый отчет", "Download");
            Assert.EndsWith(".zip\"", browser.Disposition);
        }

        /// <summary>With a workplace file for the Administrator role beside the program, the Workplace action lists it;
        /// choosing it puts its model under the user's (here an arm of its own).</summary>
        [Fact]
        public void NorthwindDCWorkplaceActionSwitchesToTheAdministratorWorkplace() {
            var browser = LoggedOnWithAdministratorWorkplace();
            Assert.DoesNotContain("value=\"Sales\"", browser.Page);
            browser.Click("Administrator");
            Assert.Contains("value=\"Sales\"", browser.Page);
        }

        /// <summary>Reports ▸ Fentania Report Info offers no Edit on its list; the lists shown after it offer Edit again.</summary>
        [Fact]
        public void NorthwindDCOffersEditAgainAfterTheReportInfoList() {
            var browser = LoggedOn(NorthwindDC);
            browser.Click("Fentania Report Info");
            Assert.DoesNotContain("value=\"Edit\"", browser.Page);
            foreach (var list in new[] { "Customer", "Department" }) {
                browser.Click(list);
                Assert.Contains("value=\"Edit\"", browser.Page);
            }
        }

        /// <summary>A wrong password is refused.</summary>
        [Fact]
        public void NorthwindDCRefusesAWrongPassword() {
            var browser = new Browser(servers.Get(NorthwindDC).Port);
            browser.LogOn("root", "wrong");
            Assert.Contains("Login failed for &#39;root&#39;", browser.Page);
        }

        /// <summary>A category's box ticked in the page posts back (its click script), so Delete shows enabled; the next click deletes it.</summary>
        [Fact]
        public void NorthwindTickedRowEnablesDeleteForTheNextClick() {
            var browser = LoggedOn(Northwind);
            New(browser, "Category");
            browser.Post("Xaf$Code$Editor", "TCK", "Xaf$Name$Editor", "Ticked", browser.Button("Save"), "Save");
            browser.Click("Category");
            var row = Regex.Match(browser.Page, "name=\"(Xaf\\$s\\d+)\"[^>]*/>(?:(?!</tr>).)*<td>Ticked</td>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Matches("name=\"" + Regex.Escape(row) + "\" onclick=\"[^\"]*__doPostBack\\(\\\\&#39;" + Regex.Escape(row), browser.Page);
            Assert.Contains("value=\"Delete\" disabled=\"disabled\"", browser.Page);
            browser.Post("__EVENTTARGET", row, row, "on");
            Assert.DoesNotContain("value=\"Delete\" disabled=\"disabled\"", browser.Page);
            browser.Post(row, "on", browser.Button("Delete"), "Delete");
            Assert.DoesNotContain("<td>Ticked</td>", browser.Page);
        }

        /// <summary>A new category offers no CloneObject before its Save (the copy is made from what is stored); saved, its
        /// CloneObject shows a copy, which saves as a category of its own.</summary>
        [Fact]
        public void NorthwindClonesANewCategoryOnlyOnceSaved() {
            var browser = LoggedOn(Northwind);
            New(browser, "Category");
            browser.Post("Xaf$Code$Editor", "ORG", "Xaf$Name$Editor", "Original");
            Assert.Contains("value=\"CloneObject\" disabled=\"disabled\" id=\"Xaf_TB_", browser.Page);
            browser.Post("Xaf$Code$Editor", "ORG", "Xaf$Name$Editor", "Original", browser.Button("Save"), "Save");
            browser.Click("CloneObject");
            Assert.Contains("value=\"Original\" name=\"Xaf$Name$Editor\"", browser.Page);
            browser.Post("Xaf$Code$Editor", "CPY", browser.Button("Save"), "Save");
            browser.Click("Category");
            Assert.Equal(2, Regex.Matches(browser.Page, "<td>Original</td>").Count);
        }

        /// <summary>Switching from the Administrator workplace (an arm of its own) to none takes the arm off and gives the
        /// navigation back, also after Log Off and Log On.</summary>
        [Fact]
        public void NorthwindDCWorkplaceActionSwitchesBackToNoWorkplace() {
            var browser = LoggedOnWithAdministratorWorkplace();
            browser.Click("Administrator");
            browser.Click("Workplace is not specified");
            Assert.DoesNotContain("value=\"Sales\"", browser.Page);
            Assert.Contains("value=\"Navigation\"", browser.Page);
            browser.Click("Log Off");
            browser.LogOn("root", "");
            Assert.DoesNotContain("value=\"Sales\"", browser.Page);
        }

        // Logs on to 066 with a workplace file for the Administrator role (an arm of its own, Sales) beside the program.
        Browser LoggedOnWithAdministratorWorkplace() {
            File.WriteAllText(Path.Combine(servers.Get(NorthwindDC).AppFolder, "Model.Workplace.Administrator.xafml"),
                "<Application><Fentania><ArmDesign><Arm Id=\"Sales\"><ArmViewItem Id=\"Orders\" View=\"Order_ListView\" /></Arm></ArmDesign></Fentania></Application>");
            return LoggedOn(NorthwindDC);
        }
    }
}
