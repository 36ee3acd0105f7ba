using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Web.ASPxEditors;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Web;
using Fentania.Utils;
using Fentania.Workplace;
using Fentania.Workplace.Web;
using Fentania.BC;
using Xunit;

namespace Fentania.Tests {
    public class WebPartsCTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "web-parts-c-" + Guid.NewGuid().ToString("N"));
        readonly string workingFolder = Environment.CurrentDirectory;

        // Outside a request the web workplace manager reads the workplace files from the working folder: the test's own.
        public WebPartsCTests() {
            WebTestStatics.Reset();
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose() {
            WebTestStatics.Reset();
            Environment.CurrentDirectory = workingFolder;
            Directory.Delete(folder, true);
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
            application.Setup("WebPartsC", "Data Source=" + Path.Combine(folder, "Data.xml"));
            return application;
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>Logs on a user of two roles whose workplace files lie in the workplace folder (the working folder:
        /// no request, no WorkplaceFilesPath), then starts.</summary>
        WebApplication StartWithWorkplaces(string first, string second) {
            var application = Setup(new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication()),
                new FentaniaSecurityModule(), new FentaniaWorkplaceWebModule());
            using (var objectSpace = application.CreateObjectSpace()) {
                var user = objectSpace.CreateObject<SecuritySystemUser>();
                user.UserName = "ann";
                user.SetPassword("secret");
                foreach (var name in new[] { first, second, "no file" }) {
                    var role = objectSpace.CreateObject<FentaniaSecuritySystemRole>();
                    role.Name = name;
                    user.Roles.Add(role);
                }
                objectSpace.CommitChanges();
            }
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = "ann";
            parameters.Password = "secret";
            application.Logon(null);
            application.Start();
            return application;
        }

        /// <summary>The module makes the web manager; the main window's Workplace action lists the user's workplaces
        /// (roles with a workplace file); choosing one puts its model layer under the user's, rebuilds the navigation,
        /// marks the item chosen and turns "remember choice" off. The selectable workplace editor, picked in the model,
        /// offers the workplace names as a list and writes the one posted back.</summary>
        [Fact]
        public void WorkplaceActionSwitchesToTheChosenWorkplace() {
            string first = "wp-a", second = "wp-b";
            File.WriteAllText(Path.Combine(folder, WorkplaceManager.GetWorkplaceNameTemplate(new WorkplaceDescriptor(first)) + ".xafml"), "<Application Title=\"First desk\" />");
            File.WriteAllText(Path.Combine(folder, WorkplaceManager.GetWorkplaceNameTemplate(new WorkplaceDescriptor(second)) + ".xafml"), "<Application Title=\"Second desk\" />");
            var application = StartWithWorkplaces(first, second);
            var manager = Assert.IsType<WebWorkplaceManager>(WorkplaceManager.Instance);
            Assert.NotNull(manager.SelectorWindow);
            var action = (SingleChoiceAction)application.MainWindow.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "SwitchWorkplaceAction");
            Assert.True(action.Active);
            Assert.Equal(new[] { first, second }, action.Items.Select(i => i.Caption).OrderBy(c => c));

            manager.SetAutoLoadLastUsedWorkplaceOption(true);
            action.DoExecute(action.Items.Single(i => i.Caption == second));
            Assert.Equal(second, manager.CurrentWorkplace.RoleName);
            Assert.Equal("Second desk", application.Model.Title);
            Assert.Same(action.Items.Single(i => i.Caption == second), action.SelectedItem);
            Assert.False(manager.IsAutoLoadLastUsedWorkplace);
            Assert.Null(application.MainWindow.View);

            action.DoExecute(action.Items.Single(i => i.Caption == first));
            Assert.Equal("First desk", application.Model.Title);

            var viewModel = (IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(SelectableWorkplace))];
            ((IModelPropertyEditor)viewModel.Items["WorkPlaceName"]).PropertyEditorType = typeof(WebSelectableWorkplaceEditor);
            var selectable = new SelectableWorkplace { WorkPlaceName = first };
            var view = application.CreateDetailView(ObjectSpaceInMemory.CreateNew(), selectable);
            view.ViewEditMode = ViewEditMode.Edit;
            view.CreateControls();
            var editor = view.GetItems<WebSelectableWorkplaceEditor>().Single();
            var html = Render((Control)editor.Control);
            Assert.Contains("<option value=\"" + first + "\" selected=\"selected\">", html);
            Assert.Contains("<option value=\"" + second + "\">", html);
            var combo = (ASPxComboBox)editor.Editor;
            Assert.True(((IPostBackDataHandler)combo).LoadPostData(combo.UniqueID, new NameValueCollection { { combo.UniqueID, second } }));
            ((IPostBackDataHandler)combo).RaisePostDataChangedEvent();
            Assert.Equal(second, selectable.WorkPlaceName);
        }

        /// <summary>Without a workplace file the Workplace action is hidden; cancelling the choice logs off.</summary>
        [Fact]
        public void WithoutWorkplacesTheActionHidesAndCancellingLogsOff() {
            var application = StartWithWorkplaces("wp-none-1", "wp-none-2");
            var manager = WorkplaceManager.Instance;
            var action = application.MainWindow.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "SwitchWorkplaceAction");
            Assert.False(action.Active);
            Assert.Null(manager.WorkplaceList);

            manager.CancelWorkplaceSelect();
            Assert.False(application.IsLoggedOn);
        }
    }
}
