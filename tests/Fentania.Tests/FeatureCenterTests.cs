using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.AuditTrail;
using Fentania.BC;
using Fentania.BC.Settings;
using Fentania.BC.Xpo.DynamicProperties;
using Fentania.FeatureCenter;
using Fentania.FeatureCenter.DynamicProperties;
using Fentania.FeatureCenter.Editors;
using Fentania.FeatureCenter.ManagedOperations;
using Fentania.FeatureCenter.Message;
using Fentania.FeatureCenter.MultipleLookup;
using Fentania.FeatureCenter.Operations;
using Fentania.FeatureCenter.Settings;
using Fentania.FeatureCenter.Status;
using Fentania.ManagedOperations;
using Fentania.Utils;
using Xunit;

namespace Fentania.Tests {
    public class FeatureCenterTests : IDisposable {
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-fc-" + Guid.NewGuid().ToString("N") + ".xml");
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        FeatureCenterModule module;

        public void Dispose() {
            // The module follows the project loader of the process (one application per program); other tests' projects are not its.
            if (module != null) {
                var handler = typeof(FeatureCenterModule).GetMethod("Project_CustomizeProjectInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Fentania.BC.Model.SafeThreadProjectLoader.Instance.CustomizeProjectInstance -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), module, handler);
            }
            WebRequest.DefaultWebProxy = proxy;
            Thread.CurrentThread.CurrentCulture = culture;
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            File.Delete(file);
        }

        /// <summary>As the Feature Center programs set it up (087's modules that are in the build), with a main window.</summary>
        WinApplication Start() {
            var application = new WinApplication();
            application.Modules.Add(new DevExpress.ExpressApp.Security.SecurityModule());
            application.Modules.Add(new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule());
            application.Modules.Add(new DevExpress.ExpressApp.Validation.ValidationModule());
            application.Modules.Add(new Fentania.Security.FentaniaSecurityModule());
            application.Modules.Add(new Fentania.BC.Model.FentaniaBCModelModule());
            application.Modules.Add(new Fentania.DockPanels.FentaniaDockPanelsModule());
            application.Modules.Add(module = new FeatureCenterModule());
            application.Setup("FeatureCenter", "Data Source=" + file);
            application.ShowViewStrategy.ShowMainWindow(application.CreateWindow(TemplateContext.ApplicationWindow, null, true));
            return application;
        }

        /// <summary>Answers every request with one PNG, as the cover hosts would; the proxy setting sends the downloads here.
        /// The answer is HTTP/1.0, which Mono never keeps open: it keeps an HTTP/1.1 answer from a proxy open unless
        /// Proxy-Connection says close, and sends the next download on it even after this server has closed it.</summary>
        internal static TcpListener ServeCovers(byte[] png) {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() => {
                try {
                    while (true) {
                        using (var client = listener.AcceptTcpClient()) {
                            var stream = client.GetStream();
                            var reader = new StreamReader(stream, Encoding.ASCII);
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                            var header = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: image/png\r\nContent-Length: " + png.Length + "\r\nConnection: close\r\n\r\n");
                            stream.Write(header, 0, header.Length);
                            stream.Write(png, 0, png.Length);
                        }
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void UseProxy(int port) {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        /// <summary>The demo data update: when a cover download fails, nothing catches it, so the update stops there,
        /// after the demo data before it was committed, and writes no module versions; the next update (the store now
        /// holding three Bulk Edit objects that a user made) adds what is missing, the cards with their covers, sets the
        /// settings key and completes.</summary>
        [Fact]
        public void UpdateStopsAtAFailedCoverDownloadAndCompletesWhenTheDownloadsAnswer() {
            var application = Start();
            var unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            UseProxy(((IPEndPoint)unused.LocalEndpoint).Port);
            unused.Stop();
            Assert.Throws<WebException>(() => application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update());
            Assert.NotNull(application.CreateDatabaseUpdater(application.ObjectSpaceProvider).CheckCompatibility());
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.Empty(objectSpace.GetObjects<CardListEditorObject>());
                var masters = objectSpace.GetObjects<MultipleLookupByCheckBoxMasterObject>().Select(m => m.Name).OrderBy(n => n).ToList();
                Assert.Equal(50, masters.Count);
                Assert.Equal("Object_001", masters.First());
                Assert.Equal("Object_050", masters.Last());
                Assert.Equal(1000, objectSpace.GetObjects<MultipleLookupByCheckBoxDetailObject>().Count);
                var expression = objectSpace.GetObjects<ExpressionObject>().Single(e => e.DescriptionId == "CustomFunctionExpression");
                Assert.Equal("AddNumbers(10, 20)", expression.Expression);
                Assert.NotNull(objectSpace.FindObject<PersistensObject>(null));
                for (var i = 0; i < 3; i++)
                    objectSpace.CreateObject<Fentania.FeatureCenter.DockPanelBulkEdit.InheritedObjectSecond>();
                objectSpace.CommitChanges();
            }

            byte[] png;
            using (var bitmap = new Bitmap(3, 2))
            using (var stream = new MemoryStream()) {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            var server = ServeCovers(png);
            try {
                UseProxy(((IPEndPoint)server.LocalEndpoint).Port);
                application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            }
            finally {
                server.Stop();
            }
            Assert.Null(application.CreateDatabaseUpdater(application.ObjectSpaceProvider).CheckCompatibility());
            using (var objectSpace = application.CreateObjectSpace()) {
                var cards = objectSpace.GetObjects<CardListEditorObject>();
                Assert.Equal(40, cards.Count);
                var card = cards.Single(c => c.Title == "Побег из Шоушенка");
                Assert.Equal("Фрэнк Дарабонт", card.Director);
                Assert.Equal(new Size(3, 2), card.Cover.Size);
                Assert.Equal(50, objectSpace.GetObjects<MultipleLookupByCheckBoxMasterObject>().Count);
            }
            Assert.Equal("new value with updater", SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().KeyString.Value);
        }

        /// <summary>Setup registers the criteria function AddNumbers; an expression object explains its expression
        /// with the text its description id names in the hints resource.</summary>
        [Fact]
        public void AddNumbersWorksInCriteriaAndExpressionObjectsReadTheirDescriptionFromTheHints() {
            var application = Start();
            Assert.Equal(30, new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(typeof(object)), CriteriaOperator.Parse("AddNumbers(10, 20)")).Evaluate(new object()));
            using (var objectSpace = application.CreateObjectSpace()) {
                foreach (var name in new[] { "a", "b", "c" }) {
                    objectSpace.CreateObject<PersistensObject>().Name = name;
                }
                var expression = objectSpace.CreateObject<ExpressionObject>();
                expression.Expression = "AddNumbers(2, 3)";
                expression.DescriptionId = "CustomFunctionExpression";
                objectSpace.CommitChanges();
            }
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.Equal(2, objectSpace.GetObjects<PersistensObject>(CriteriaOperator.Parse("Len(Name) + AddNumbers(1, 1) = 3 And Name <> 'b'")).Count);
                var expression = objectSpace.GetObjects<ExpressionObject>().Single();
                Assert.Equal(5, new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(typeof(object)), CriteriaOperator.Parse(expression.Expression)).Evaluate(new object()));
                Assert.Contains("AddNumbers", expression.Description);

                expression.DescriptionId = "NoSuchHint";
                Assert.Null(expression.Description);
                expression.DescriptionId = " ";
                Assert.Equal(string.Empty, expression.Description);
            }
            var function = (ICustomFunctionOperatorBrowsable)CriteriaOperator.GetCustomFunction("AddNumbers");
            Assert.False(function.IsValidOperandCount(3));
            Assert.Throws<InvalidCastException>(() => function.Evaluate("1", 2));
        }

        /// <summary>Setup: money is shown with the en-US currency symbol, and audit records carry the name of the
        /// account the program runs under.</summary>
        [Fact]
        public void SetupSetsTheCurrencySymbolAndTheAuditUserName() {
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("ru-RU");
            Start();
            Assert.Equal("$", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol);
            Assert.Equal(",", Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            Assert.Equal(System.Security.Principal.WindowsIdentity.GetCurrent().Name, AuditTrailService.Instance.GetCurrentUserName());
        }

        /// <summary>A shortcut to an auto-creatable type opens an object directly (the stored one for XPO types, else a
        /// new one; in view mode where the attribute says so); other shortcuts are processed as usual; the settings
        /// editor's shortcut adds the settings hint.</summary>
        [Fact]
        public void ShortcutsOpenAutoCreatableObjectsDirectly() {
            var application = Start();
            var message = (DetailView)application.ProcessShortcut(new ViewShortcut("MessageObjectFeature_DetailView", null));
            Assert.IsType<MessageObjectFeature>(message.CurrentObject);
            Assert.Equal(ViewEditMode.View, message.ViewEditMode);

            var root = (DetailView)application.ProcessShortcut(new ViewShortcut("MultipleLookupObjectRoot_DetailView", null));
            root.ObjectSpace.CommitChanges();
            var again = (DetailView)application.ProcessShortcut(new ViewShortcut("MultipleLookupObjectRoot_DetailView", null));
            Assert.Equal(root.ObjectSpace.GetKeyValue(root.CurrentObject), again.ObjectSpace.GetKeyValue(again.CurrentObject));

            Assert.IsType<ListView>(application.ProcessShortcut(new ViewShortcut("PersistensObject_ListView", null)));

            application.ProcessShortcut(new ViewShortcut("SettingsObject_DetailView_Administrator", null));
            Assert.Equal(Hints.SettingsHint, XafTypesInfo.Instance.FindTypeInfo(typeof(SettingsObject)).FindAttribute<HintAttribute>().Hint);
        }

        /// <summary>A detail view's shortcut names its object again; an auto-creatable type's names its list view, which
        /// opens its object anew.</summary>
        [Fact]
        public void DetailViewShortcutsNameTheirObjectUnlessItIsAutoCreatable() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var shown = objectSpace.CreateObject<PersistensObject>();
            objectSpace.CommitChanges();
            application.MainWindow.SetView(application.CreateDetailView(objectSpace, shown));
            var shortcut = application.MainWindow.View.CreateShortcut();
            Assert.Equal(objectSpace.GetKeyValueAsString(shown), shortcut.ObjectKey);
            var again = (DetailView)application.ProcessShortcut(shortcut);
            Assert.Equal(objectSpace.GetKeyValue(shown), again.ObjectSpace.GetKeyValue(again.CurrentObject));

            application.MainWindow.SetView(application.ProcessShortcut(new ViewShortcut("MessageObjectFeature_DetailView", null)));
            Assert.Equal("MessageObjectFeature_ListView", application.MainWindow.View.CreateShortcut().ViewId);
        }

        /// <summary>Deleting a node of the demo hierarchies: a node that still has children in the Restrict hierarchy
        /// is not deleted; in the Clear hierarchy its children lose their parent; in the Cascade one they go with it.</summary>
        [Fact]
        public void DeletingAHierarchyNodeFollowsEachHierarchysMode() {
            var application = Start();
            using (var objectSpace = application.CreateObjectSpace()) {
                var parent = objectSpace.CreateObject<DCIHierarchyNodeObject>();
                var child = objectSpace.CreateObject<DCIHierarchyNodeObject>();
                var grandChild = objectSpace.CreateObject<DCIHierarchyNodeObject>();
                child.Parent1 = parent;
                objectSpace.CommitChanges();
                Assert.Contains("подчинённые", Assert.Throws<UserFriendlyException>(() => objectSpace.Delete(parent)).Message);

                child.Parent1 = null;
                child.Parent2 = parent;
                grandChild.Parent3 = child;
                objectSpace.CommitChanges();
                objectSpace.Delete(parent);
                objectSpace.CommitChanges();
                Assert.Null(child.Parent2);
                objectSpace.Delete(child);
                objectSpace.CommitChanges();
            }
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.Empty(objectSpace.GetObjects<DCIHierarchyNodeObject>());
            }
        }

        /// <summary>The message demo's view turns off saving; its actions show the message of their kind, with the
        /// action's caption as the text.</summary>
        [Fact]
        public void MessageActionsShowTheirKindOfMessage() {
            var application = Start();
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(application.ProcessShortcut(new ViewShortcut("MessageObjectFeature_DetailView", null)));
            Assert.False(window.GetController<ModificationsController>().Active);
            var controller = window.GetController<MessageViewController>();
            foreach (var kind in new[] { "Warning", "Error", "Info", "Success" }) {
                var action = (SimpleAction)controller.Actions[kind.ToLowerInvariant() + "Message"];
                action.DoExecute();
                var shown = application.ShowViewStrategy.Windows.Last().View;
                Assert.Equal("MessageObject" + kind + "_DetailView", shown.Id);
                var text = (MessageObject)shown.CurrentObject;
                Assert.Equal(kind, text.Caption);
                Assert.Equal(kind + " Message", text.Text);
            }
            // A caption with braces is shown as it is, not read as a format string.
            var info = (SimpleAction)controller.Actions["infoMessage"];
            info.Caption = "Info {Message}";
            info.DoExecute();
            Assert.Equal("Info {Message}", ((MessageObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject).Text);
        }

        /// <summary>Add Dynamic Parameter asks for the property in a dialog and, on OK, adds it with its value to the
        /// object of the main window's detail view; Cancel adds nothing.</summary>
        [Fact]
        public void AddDynamicParameterAddsThePropertyToTheShownObject() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var shown = objectSpace.CreateObject<DynamicParametersObject>();
            shown.Name = "demo";
            objectSpace.CommitChanges();
            application.MainWindow.SetView(application.CreateDetailView(objectSpace, shown));
            var action = (SimpleAction)application.MainWindow.GetController<DynamicParametersViewController>().Actions["AddDynamicParameter"];

            action.DoExecute();
            var dialog = application.ShowViewStrategy.Windows.Last();
            dialog.GetController<DialogController>().CancelAction.DoExecute();
            Assert.Empty(shown.Dpo.DpoProperties);

            action.DoExecute();
            dialog = application.ShowViewStrategy.Windows.Last();
            var property = (XpoPersistentDynamicProperty)dialog.View.CurrentObject;
            property.Name = "Weight";
            property.PropertyType = typeof(int);
            property.Value = 12;
            dialog.GetController<DialogController>().AcceptAction.DoExecute();

            using (var check = application.CreateObjectSpace()) {
                var stored = check.GetObjects<DynamicParametersObject>().Single();
                Assert.Equal(12, stored.Dpo.DpoProperties["Weight"].Value);
            }
        }

        /// <summary>The demo operations run from the managed operations controllers: the popup asks for the
        /// operation's parameters and runs it in the background; the empty synchronous one shows its record.</summary>
        [Fact]
        public void ManagedOperationActionsRunTheDemoOperations() {
            var application = Start();
            var window = application.MainWindow;
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true));
            var popup = (PopupWindowShowAction)window.GetController<ManagedOperationsWindowController>().Actions["ASyncGlobPopupWindowOperation"];
            var parameters = popup.GetPopupWindowParams();
            var operation = (Operation1)parameters.View.CurrentObject;
            operation.Count = 2;
            operation.Timeout = 0;
            parameters.DialogController.AcceptAction.DoExecute();
            Assert.True(SpinWait.SpinUntil(() => application.CreateObjectSpace().GetObjects<ManagedOperationStorage>()
                .Any(m => m.NameProcess == "Глобальный процесс 1" && m.Status == ManagedOperationStatus.Completed), Programs.BusyMachineWait));

            ((SimpleAction)window.GetController<SyncManagedOperationsWindowController>().Actions["SyncGlobalEmpty"]).DoExecute();
            var shown = application.ShowViewStrategy.Windows.Last().View;
            Assert.Equal("ManagedOperationStorage_DetailView", shown.Id);
            Assert.Equal("Пустой процесс", ((ManagedOperationStorage)shown.CurrentObject).NameProcess);
            Assert.True(SpinWait.SpinUntil(() => application.CreateObjectSpace().GetObjects<ManagedOperationStorage>()
                .Any(m => m.NameProcess == "Пустой процесс" && m.Status == ManagedOperationStatus.Completed), Programs.BusyMachineWait));
        }

        /// <summary>In the settings editor the note action shows the Feature Center key's text and Display Date the
        /// date key; Edit Object stays hidden while no object is chosen.</summary>
        [Fact]
        public void SettingsEditorActionsShowTheSettingValues() {
            var application = Start();
            ((SimpleAction)application.MainWindow.GetController<OpenSettingsEditorWindowController>().Actions["OpenAdministratorSettings"]).DoExecute();
            Assert.Equal("SettingsObject_DetailView_Administrator", application.MainWindow.View.Id);
            var controller = application.MainWindow.GetController<SettingsViewController>();
            Assert.False(controller.Actions["editObject"].Active);

            ((SimpleAction)controller.Actions["noteForNodeSettingsFeatureCenter"]).DoExecute();
            var message = (MessageObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject;
            Assert.Equal("Примечание", message.Caption);
            Assert.Equal(SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.KeyString.Value, message.Text);

            ((SimpleAction)controller.Actions["displayDate"]).DoExecute();
            message = (MessageObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject;
            Assert.Equal("Используемая дата", message.Caption);
            Assert.Equal(SettingsAccessor.Instance.GetRootSettings().KeysOtherSettings().Date.Value.ToShortDateString(), message.Text);
        }

        /// <summary>Status objects start as drafts; Change Status on their list saves the chosen status.</summary>
        [Fact]
        public void StatusObjectsStartAsDraftsAndTakeTheChosenStatus() {
            var application = Start();
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.CreateObject<StatusObject>().Name = "S1";
                objectSpace.CreateObject<StatusObject>().Name = "S2";
                objectSpace.CommitChanges();
            }
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(StatusObject), true);
            application.MainWindow.SetView(listView);
            Assert.All(listView.CollectionSource.List.Cast<StatusObject>(), s => Assert.Equal(StatusTypes.Draft, s.CurrentStatus));
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<StatusObject>().Where(s => s.Name == "S1").ToList());
            var action = application.MainWindow.GetController<StatusViewController>().ChangeStatusAction;
            action.DoExecute(action.Items.Find(StatusTypes.Published));
            var saved = application.CreateObjectSpace().GetObjects<StatusObject>().ToDictionary(s => s.Name, s => s.CurrentStatus);
            Assert.Equal(StatusTypes.Published, saved["S1"]);
            Assert.Equal(StatusTypes.Draft, saved["S2"]);
        }
    }
}
