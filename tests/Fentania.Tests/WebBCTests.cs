using System;
using System.IO;
using System.Linq;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Security;
using Fentania.BC;
using Fentania.BC.Settings;
using Fentania.BC.Settings.Web;
using Fentania.BC.Web;
using Fentania.Security;
using Fentania.Security.Strategy;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Security.Strategy;
using Fentania.FeatureCenter;
using Fentania.FeatureCenter.Status;
using Fentania.Utils;
using Fentania.Web;
using Xunit;

namespace Fentania.Tests {
    public class WebBCTests : IDisposable {
        readonly string file = Path.Combine(Path.GetTempPath(), "web-bc-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            WebTestStatics.Reset();
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            File.Delete(file);
        }

        /// <summary>A web application set up as the web programs set theirs up (their modules, the Fentania show-view
        /// strategy, the store updated on a version mismatch), with the given security.</summary>
        WebApplication Setup(ISecurityStrategyBase security, params ModuleBase[] modules) {
            var application = new WebApplication();
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(modules);
            application.Security = security;
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            WebApplication.SetInstance(null, application);
            application.Setup("WebBC", "Data Source=" + file);
            return application;
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>065 on the web: Edit of a status list is enabled only while every selected object is a draft; Change
        /// Status saves, clears the grid's selection and disables Edit for a published object.</summary>
        [Fact]
        public void WebStatusControllerAllowsEditOnlyForDrafts() {
            var application = Setup(null, new FentaniaBCWebModule(), new FeatureCenterModule());
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            application.ShowViewStrategy.ShowMainWindow(window);
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.CreateObject<StatusObject>().Name = "S1";
                objectSpace.CommitChanges();
            }
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(StatusObject), true);
            window.SetView(listView);
            window.CreateTemplate();
            Assert.Contains("<td>S1</td>", Render((Control)((Frame)window).Template));
            var edit = window.GetController<ListViewController>().EditAction;
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<object>().ToList());
            Assert.True(edit.Enabled);

            var action = window.GetController<WebStatusViewController>().ChangeStatusAction;
            action.DoExecute(action.Items.Find(StatusTypes.Published));
            Assert.Equal(StatusTypes.Published, application.CreateObjectSpace().GetObjects<StatusObject>().Single().CurrentStatus);
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<object>().ToList());
            Assert.False(edit.Enabled);
        }

        /// <summary>065's Mass Edit panel regroups only its own toolbar: another panel docked beside it on a bulk-edit list
        /// (here a part's detail view) keeps its Save and Close.</summary>
        [Fact]
        public void MassEditLeavesTheToolbarOfAnotherDockedPanel() {
            var editors = new Fentania.Editors.Web.FentaniaEditorsWebModule();
            editors.AdditionalExportedTypes.Add(typeof(EditorsWebGadget));
            editors.AdditionalExportedTypes.Add(typeof(EditorsWebPart));
            var application = Setup(null, new Fentania.DockPanels.Web.FentaniaDockPanelsWebModule(), editors, new FentaniaBCWebModule());
            application.CreateCustomTemplate += (sender, e) => {
                if (e.Context == TemplateContext.ApplicationWindow) e.Template = new DocflowWebTests.DockingTemplateContent();
            };
            application.Start();
            var listModel = (IModelListView)application.Model.Views[application.FindListViewId(typeof(EditorsWebGadget))];
            ((Fentania.BC.Model.IModelListViewBulkEdit)listModel).AllowBulkEdit = true;
            var part = ((Fentania.DockPanels.Model.IModelViewDocking)listModel).DockPanels.AddNode<Fentania.DockPanels.Model.IModelViewDockPanel>("Part");
            part.Guid = Guid.NewGuid();
            part.View = (IModelObjectView)application.Model.Views[application.FindDetailViewId(typeof(EditorsWebPart))];
            var window = application.MainWindow;
            window.CreateTemplate();
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(EditorsWebGadget), true));
            window.View.CreateControls();
            Func<Guid, Frame> panel = guid => ((Fentania.DockPanels.DockPanelItem)((SingleChoiceAction)window.GetController<Fentania.DockPanels.Web.FentaniaDockingWebWindowController>().Actions["DockManager"]).Items
                .Single(i => i.Data is Fentania.DockPanels.DockPanelItem && ((Fentania.DockPanels.DockPanelItem)i.Data).Model.Guid == guid).Data).Frame;
            Assert.False(panel(BulkEditDockPanelViewController.DockPanelGuid).GetController<WebModificationsController>().SaveAndCloseAction.Active);
            Assert.True(panel(part.Guid).GetController<WebModificationsController>().SaveAndCloseAction.Active);
        }

        public class Link : IUrlSupport {
            public string Url { get; set; }
            public string UrlText { get { return Url; } }
        }

        /// <summary>065's Go to URL registers one script per view that opens the object's URL (quotes escaped) in a new
        /// window; the editor for dynamic property objects is 065's.</summary>
        [Fact]
        public void WebUrlControllerOpensTheUrlInANewWindow() {
            var application = Setup(null, new FentaniaBCWebModule());
            application.Start();
            var window = (WebWindow)application.MainWindow;
            var view = application.CreateDetailView(ObjectSpaceInMemory.CreateNew(), new Link { Url = "http://127.0.0.1/a'b" });
            var controller = application.CreateController<WebIUrlSupportViewController>();
            controller.SetView(view);
            controller.GotoUrl(null);
            Assert.Equal("<script type=\"text/javascript\">window.open('http://127.0.0.1/a\\u0027b','_blank','scrollbars=yes,resizable=yes,status=no,toolbar=no,menubar=no,location=no').focus();</script>",
                window.StartupScripts["GotoUrl_" + view.Id]);
            Assert.Equal(typeof(Fentania.BC.Web.Editors.WebDynamicPropertyEditor),
                application.EditorDescriptors.FindPropertyEditorType(typeof(Fentania.BC.DynamicProperties.DynamicPropertiesObject), false));
        }

        /// <summary>The settings of the business module (cf. SettingsTests) in a web program that lists 065 and 008:
        /// "ann" logs on and opens her settings.</summary>
        DetailView OpenUserSettings() {
            var application = Setup(new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication()),
                new FentaniaSecurityModule(), new SettingsTestModule(), new Fentania.Editors.Web.FentaniaEditorsWebModule(), new FentaniaBCWebModule(), new FentaniaBCSettingsWebModule());
            using (var objectSpace = application.CreateObjectSpace()) {
                var user = objectSpace.CreateObject<SecuritySystemUser>();
                user.UserName = "ann";
                user.SetPassword("secret");
                objectSpace.CommitChanges();
            }
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = "ann";
            parameters.Password = "secret";
            application.Logon(null);
            application.Start();
            var window = application.MainWindow;
            ((SimpleAction)window.GetController<OpenSettingsEditorWindowController>().Actions["OpenUserSettings"]).DoExecute();
            var view = (DetailView)window.View;
            view.CreateControls();
            return view;
        }

        /// <summary>008's editor shows the settings keys: each setting's editor beside an action container of its own
        /// (immediate post), and the group and slice the user had open are kept in the model.</summary>
        [Fact]
        public void SettingsEditorPairsEachSettingWithItsActions() {
            var view = OpenUserSettings();
            var editor = (DetailPropertyEditor)view.Items.Single(i => i.Id == "Keys");
            Assert.Equal("WebSettingsPropertyEditor", editor.GetType().Name);
            var keys = editor.DetailView;
            Assert.True(((IModelPropertyEditor)keys.Model.Items["Note"]).ImmediatePostData);
            Assert.Equal("Note", ((IModelNode)keys.Model.Items["actionContainer_Note"]).GetValue<string>("SettingItemId"));
        }

        /// <summary>008's controller gives each setting of the nested settings view Reset and Get this value actions
        /// and marks a setting the user's slice changed; Reset clears the user's own value, so the default shows
        /// again, unmarked.</summary>
        [Fact]
        public void ResetActionClearsTheUsersValue() {
            var view = OpenUserSettings();
            var keysEditor = (DetailPropertyEditor)view.Items.Single(i => i.Id == "Keys");
            var note = ((WebPropertyEditor)keysEditor.DetailView.FindItem("Note")).Editor;
            var settings = (SettingsObject)view.CurrentObject;
            settings.Keys.DpoProperties["Note"].Value = "mine";
            Assert.Equal(System.Drawing.Color.LightGoldenrodYellow, note.BackColor);
            Assert.True(note.Font.Bold);

            var controller = keysEditor.Frame.GetController<WebSettingsViewController>();
            ((SimpleAction)controller.Actions["Note_reset"]).DoExecute();
            Assert.Equal("from code", settings.Keys.DpoProperties["Note"].Value);
            Assert.Equal(System.Drawing.Color.Empty, note.BackColor);
            Assert.NotNull(controller.Actions["Note_getParentValue"]);
        }
    }
}
