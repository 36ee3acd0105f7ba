/*
 * Runs Fentania web editors and controllers in-process, with no server or request. Each test
 * builds a WebApplication through Start, which adds the system, ASP.NET and Fentania modules plus
 * the given ones, and sets it up on an XML data file in this instance's temporary folder. The
 * tests create views and walk the control tree with All. They render it with Render, and copy a
 * page postback with Post, which loads posted values before clicking a button. Dispose calls
 * WebTestStatics.Reset and then deletes the folder with its data files.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Persistent.Base;
using DevExpress.Web.ASPxEditors;
using Fentania.Actions;
using Fentania.Base;
using Fentania.Filters;
using Fentania.Filters.Model;
using Fentania.Filters.Web;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Security.Web;
using Fentania.Web;
using Xunit;

namespace Fentania.Tests {
    public class WebPartsBTests : IDisposable {
        /// <summary>
        /// xUnit makes a new instance for each test, and the "N" GUID form (32 hex digits, no
        /// dashes) gives each one its own folder, so data files of different tests do not mix.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "web-parts-b-" + Guid.NewGuid().ToString("N"));

        public WebPartsBTests() {
            // Setup writes its XML data file here, so the folder must exist before any Start.
            Directory.CreateDirectory(folder);
        }

        /// <summary>A web application set up as the web programs set theirs up (their modules, the Fentania show-view
        /// strategy, the database updated on a version mismatch, Setup, Start).</summary>
        WebApplication Start(string name, SecurityStrategyComplex security, params ModuleBase[] modules) {
            var application = new WebApplication();
            // The show-view strategy is assigned before Setup, together with the modules and
            // security.
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(modules);
            application.Security = security;
            // Runs the updater and marks the mismatch handled, so a new XML data file gets its
            // schema instead of going to the default mismatch handling.
            application.DatabaseVersionMismatch += (sender, e) => {
                e.Updater.Update();
                e.Handled = true;
            };
            // There is no HttpContext in these tests, so the application is registered under a
            // null session.
            WebApplication.SetInstance(null, application);
            // The name is both the application name and the data file name, e.g. "web-period"
            // gives "<folder>/web-period.xml".
            application.Setup(name, "Data Source=" + Path.Combine(folder, name + ".xml"));
            application.Start();
            return application;
        }

        public void Dispose() {
            // Reset runs before the folder is deleted.
            WebTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        static IEnumerable<Control> All(Control root) {
            // Pre-order walk: the root, then each child's subtree. It is lazy, so each call sees
            // the controls present when it is enumerated, including those made by earlier events.
            return new[] { root }.Concat(root.Controls.Cast<Control>().SelectMany(All));
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>Posts the form values back and clicks the button (the name of the button posted), as a page's postback does.</summary>
        static void Post(Control root, string button, params string[] namesAndValues) {
            var form = new NameValueCollection();
            // namesAndValues holds name, value pairs. An odd count throws at i + 1, e.g. three
            // items fail at i = 2.
            for (int i = 0; i < namesAndValues.Length; i += 2) form[namesAndValues[i]] = namesAndValues[i + 1];
            // Only handlers whose UniqueID was posted load data. ToList makes every load finish
            // before any change event is raised, the order a page keeps.
            var changed = All(root).OfType<IPostBackDataHandler>().Where(c => form[((Control)c).UniqueID] != null)
                .Where(c => c.LoadPostData(((Control)c).UniqueID, form)).ToList();
            changed.ForEach(c => c.RaisePostDataChangedEvent());
            // A null button posts values only. Otherwise exactly one control must have that
            // UniqueID, or Single throws.
            if (button != null) ((IPostBackEventHandler)All(root).Single(c => c.UniqueID == button)).RaisePostBackEvent(null);
        }

        static string ButtonOf(Control root, string caption) {
            // Hidden buttons are skipped, so a caption shared with an invisible button still finds
            // exactly one.
            return All(root).OfType<System.Web.UI.WebControls.Button>().Single(b => b.Text == caption && b.Visible).UniqueID;
        }

        WebApplication StartFilters(string name) {
            var filters = new FentaniaFiltersModule();
            // Shipment is added as an exported type so the model has a class for it.
            filters.AdditionalExportedTypes.Add(typeof(Shipment));
            var application = Start(name, null, filters, new FentaniaFiltersWebModule());
            var modelClass = (IModelClassFilters)application.Model.BOModel.GetClass(typeof(Shipment));
            // Single throws unless Shipment has exactly one DateTime member. That member becomes
            // the property the period filter works on.
            modelClass.PeriodFilterProperty = modelClass.DateTimeMembers.Single();
            return application;
        }

        /// <summary>The period filter's drop-down shows the period editor (the default web editor of a period) with its
        /// date pickers; dates posted back and OK filter the list view; the editor's callback writes the period into its box.</summary>
        [Fact]
        public void PeriodEditorPostsThePeriodThatFiltersTheListView() {
            var application = StartFilters("web-period");
            var main = application.MainWindow;
            var list = application.CreateListView(application.CreateObjectSpace(), typeof(Shipment), true);
            main.SetView(list);
            var action = (PopupContainerShowAction)main.GetController<PeriodFilterController>().Actions["PeriodFilterAction"];
            // The fixed ID gives the holder's child controls predictable UniqueIDs.
            var holder = new Fentania.Web.Templates.ActionContainers.FentaniaActionContainerHolder { ID = "Holder" };
            holder.Register(action);
            // Rendering builds the popup's controls. The editor and the date pickers are read from
            // the tree only after this call.
            var html = Render(holder);
            var editor = ((DetailView)action.FindWindow().View).GetItems<PropertyEditor>().Single(e => e.PropertyName == "Period");
            Assert.IsType<PeriodStructWebPropertyEditor>(editor);
            // Two pickers: index 0 is the start date and index 1 is the end date.
            var dates = All(holder).OfType<ASPxDateEdit>().ToList();
            Assert.Equal(2, dates.Count);
            Assert.Contains(PeriodStruct.Empty.ToString(), html);

            var period = new PeriodStruct(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            // Only the dates are posted, with no button, so the list is not filtered yet.
            Post(holder, null, dates[0].UniqueID, "2024-01-01", dates[1].UniqueID, "2024-01-31");
            var panel = All((Control)editor.Control).OfType<DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel>().Single();
            ((IPostBackEventHandler)panel).RaisePostBackEvent("");
            Assert.Equal(period.ToString(), All(panel).OfType<ASPxDropDownEdit>().Single().Text);
            Post(holder, ButtonOf(holder, "OK"));
            // The filter is stored under the "PeriodFilter" key as the period's criteria on Sent.
            Assert.Equal(period.GetCriteriaOperator("Sent").ToString(), list.CollectionSource.Criteria["PeriodFilter"].ToString());
        }

        /// <summary>The inline period editor, picked by its alias, shows the pickers in the form; a posted date writes the
        /// period, and an emptied picker leaves that bound open.</summary>
        [Fact]
        public void InlinePeriodEditorWritesThePostedDates() {
            var application = StartFilters("web-period-inline");
            var item = (IModelPropertyEditor)((IModelDetailView)application.Model.Views["PeriodEditObject_DetailView"]).Items["Period"];
            // The editor is found by its registered alias, so the test also depends on that alias
            // being registered.
            item.PropertyEditorType = ((IModelSources)application.Model).EditorDescriptors.PropertyEditorRegistrations.Single(r => r.Alias == "ComlexPeriodStructWebPropertyEditor").EditorType;
            var edited = new PeriodEditObject { Period = new PeriodStruct(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)) };
            var view = application.CreateDetailView(ObjectSpaceInMemory.CreateNew(), edited);
            view.CreateControls();
            var control = (Control)view.Control;
            Assert.IsType<ComplexPeriodStructWebPropertyEditor>(view.FindItem("Period"));
            Assert.Contains(edited.Period.ToString(), Render(control));
            var dates = All(control).OfType<ASPxDateEdit>().ToList();
            // Only the start picker is posted: start becomes 1 February and the end stays 31
            // March.
            Post(control, null, dates[0].UniqueID, "2024-02-01");
            Assert.Equal(new PeriodStruct(new DateTime(2024, 2, 1), new DateTime(2024, 3, 31)), edited.Period);
            // An empty end picker sets the end to null, leaving the upper bound open.
            Post(control, null, dates[1].UniqueID, "");
            Assert.Equal(new PeriodStruct(new DateTime(2024, 2, 1), null), edited.Period);
        }

        /// <summary>With the Fentania authentication the logon page's window gets the web authentication controller: the
        /// type list's client handler enables the name and password editors by its index; choosing Windows puts in the
        /// current account and clears the password, and Log On logs that account on.</summary>
        [Fact]
        public void LogonPageSwitchesToTheWindowsAccount() {
            var application = Start("web-logon", new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication()),
                new FentaniaSecurityWebModule());
            var page = new BaseXafPage();
            // The user is not logged on, so the request window shown here is the logon window.
            page.ShowRequestWindow();
            var content = page.TemplateContent;
            var type = All(content).OfType<ASPxPropertyComboBox>().Single();
            var texts = All(content).OfType<ASPxPropertyTextBox>().ToList();
            typeof(Control).GetMethod("OnPreRender", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(((Control)content.ViewSiteControl).Controls[0], new object[] { EventArgs.Empty });
            Assert.Contains("window['" + texts[0].ClientID + "']", type.ClientSideEvents.SelectedIndexChanged);
            Assert.True(texts.All(t => t.ClientEnabled));

            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            // A password is set first so that clearing it can be seen.
            parameters.Password = "typed";
            // Posting the combo's value for ActiveDirectory selects the Windows account.
            Post(content, null, type.UniqueID, AuthenticationTypes.ActiveDirectory.ToString());
            Assert.Equal(System.Security.Principal.WindowsIdentity.GetCurrent().Name, parameters.UserName);
            Assert.Null(parameters.Password);
            Post(content, ButtonOf(content, "Log On"));
            Assert.True(application.IsLoggedOn);
            // The logon parameters hold WindowsIdentity's name, but the current user name is
            // compared with Environment.UserName.
            Assert.Equal(Environment.UserName, SecuritySystem.CurrentUserName);
        }

        /// <summary>Other authentications and applications without security get no web authentication controller.</summary>
        [Fact]
        public void OnlyTheFentaniaAuthenticationGetsTheLogonController() {
            var standard = Start("web-logon-standard", new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new AuthenticationStandard()),
                new FentaniaSecurityWebModule());
            Assert.Empty(standard.CreateLogonWindowControllers());
            // The second Start replaces the first application as the registered instance. Each
            // application is still checked on its own.
            var none = Start("web-logon-none", null, new FentaniaSecurityWebModule());
            Assert.Empty(none.CreateLogonWindowControllers());
        }

        /// <summary>A user's detail view shown read-only disables the change-password-on-first-logon editor; in edit mode it
        /// stays enabled.</summary>
        [Fact]
        public void ChangePasswordOnFirstLogonIsLockedInViewMode() {
            var application = Start("web-user", new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication()),
                new FentaniaSecurityWebModule());
            ((FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters).AuthenticationType = AuthenticationTypes.ActiveDirectory;
            ((XafApplication)application).Logon(null);
            // Start is called again after the logon, so the main window is made for the logged-on
            // user.
            application.Start();
            var window = application.MainWindow;
            var objectSpace = application.CreateObjectSpace();
            var user = objectSpace.CreateObject<SecuritySystemUser>();
            foreach (var mode in new[] { ViewEditMode.View, ViewEditMode.Edit }) {
                // One user object is shown in a new view for each mode, so only ViewEditMode
                // differs between the two checks.
                var view = application.CreateDetailView(objectSpace, user);
                view.ViewEditMode = mode;
                window.SetView(view);
                view.CreateControls();
                // The editor's control is enabled only in Edit mode.
                Assert.Equal(mode == ViewEditMode.Edit, ((System.Web.UI.WebControls.WebControl)view.FindItem("ChangePasswordOnFirstLogon").Control).Enabled);
            }
        }
    }
}
