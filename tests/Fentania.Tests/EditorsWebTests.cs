/*
 * Creates and renders the editors of the web editors module inside an XAF WebApplication, without
 * a web server. Start adds the system, ASP.NET system and editors modules, exports the two test
 * business classes, and registers the application as the current instance. It then runs Setup
 * against an XML data file named for the test and starts the application. Each test commits
 * objects through GadgetView or its own object space, builds a view, calls CreateControls, and
 * checks the editor types, the rendered HTML or the action states. Dispose clears the static web
 * state and deletes the per-instance folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Editors.Web;
using Fentania.Editors.Web.Model;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A gadget and its part (the part is shown by the group property editor).</summary>
    public class EditorsWebGadget : BaseObject {
        /// <summary>
        /// XPO persistent classes are built with the session they belong to.
        /// </summary>
        public EditorsWebGadget(Session session) : base(session) { }
        public string Name { get; set; }
        /// <summary>
        /// A reference to another persistent object, so the detail view shows Part as a nested
        /// item.
        /// </summary>
        public EditorsWebPart Part { get; set; }
    }

    public class EditorsWebPart : BaseObject {
        public EditorsWebPart(Session session) : base(session) { }
        private string name;
        /// <summary>
        /// Set through SetPropertyValue, so the session is told of the change. Save and Cancel in
        /// the group test rely on that.
        /// </summary>
        public string Name {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }
    }

    public class EditorsWebTests : IDisposable {
        /// <summary>
        /// xUnit makes a new instance for each test, and the Guid gives each one its own folder, so
        /// the data files never collide.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "editors-web-" + Guid.NewGuid().ToString("N"));

        public EditorsWebTests() {
            Directory.CreateDirectory(folder);
        }

        /// <summary>A web application with the web editors module, set up as the web programs set theirs up.</summary>
        WebApplication Start(string name) {
            var editors = new FentaniaEditorsWebModule();
            // Exported types enter the model, so views such as EditorsWebGadget_DetailView and
            // EditorsWebGadget_ListView exist after Setup.
            editors.AdditionalExportedTypes.Add(typeof(EditorsWebGadget));
            editors.AdditionalExportedTypes.Add(typeof(EditorsWebPart));
            var application = new WebApplication();
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(editors);
            // A fresh XML file always mismatches the module versions. The handler runs the updater
            // on it and marks the event handled so that the start continues.
            application.DatabaseVersionMismatch += (sender, e) => {
                e.Updater.Update();
                e.Handled = true;
            };
            // Registers the application as the current web instance with no session state, for the
            // web code that reads it. WebTestStatics.Reset in Dispose clears it again.
            WebApplication.SetInstance(null, application);
            application.Setup(name, "Data Source=" + Path.Combine(folder, name + ".xml"));
            application.Start();
            return application;
        }

        public void Dispose() {
            // Static web state is reset before the folder goes, so the next test starts with no
            // current application.
            WebTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Renders a control tree into a string, giving the test the HTML without an HTTP request.
        /// </summary>
        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>
        /// Commits both objects before building the view, so a fresh object space can later read
        /// back what Save stored. The view uses the same object space the objects were made in.
        /// </summary>
        static DetailView GadgetView(WebApplication application, string name, string partName) {
            var objectSpace = application.CreateObjectSpace();
            var gadget = objectSpace.CreateObject<EditorsWebGadget>();
            gadget.Name = name;
            gadget.Part = objectSpace.CreateObject<EditorsWebPart>();
            gadget.Part.Name = partName;
            objectSpace.CommitChanges();
            return application.CreateDetailView(objectSpace, gadget);
        }

        [Fact]
        public void DetailViewShowsItsMembersInTheModulesEditors() {
            var application = Start("editors-web-render");
            var view = GadgetView(application, "Sprocket", "Cog");
            view.CreateControls();
            // The module's own editor is the one picked for the string member Name.
            Assert.IsType<ASPxFentaniaStringPropertyEditor>(view.FindItem("Name"));
            Assert.Contains("Sprocket", Render((Control)view.Control));
        }

        /// <summary>The full expression editor lists its input kinds in the texts of its resources.</summary>
        [Fact]
        public void ExpressionEditorRendersWithItsResourceTexts() {
            var application = Start("editors-web-expression");
            var objectSpace = application.CreateObjectSpace();
            // The helper is created with new, not through the object space; the view is built over
            // it directly.
            var helper = new Fentania.Editors.Expression.ExpressionEditorHelper { ObjectType = typeof(EditorsWebGadget), Expression = "[Name] = 'Sprocket'" };
            var view = application.CreateDetailView(objectSpace, helper);
            view.CreateControls();
            Assert.IsType<Fentania.Editors.Web.Expression.ASPxFullExpressionPropertyEditor>(view.FindItem("Expression"));
            var html = Render((Control)view.Control);
            Assert.Contains("Functions", html);
            // Rendered HTML encodes the apostrophes as &#39;.
            Assert.Contains("[Name] = &#39;Sprocket&#39;", html);
        }

        /// <summary>Edit opens the group for editing, Save commits the part's change, Cancel rolls it back; each
        /// returns the group to view mode.</summary>
        [Fact]
        public void GroupPropertyEditorEditsSavesAndCancels() {
            var application = Start("editors-web-group");
            // The model is changed before the view is created, so the Part item is built with the
            // group editor.
            var item = (IModelPropertyEditor)((IModelDetailView)application.Model.Views["EditorsWebGadget_DetailView"]).Items["Part"];
            item.PropertyEditorType = typeof(ASPxGroupPropertyEditor);
            var view = GadgetView(application, "Sprocket", "Cog");
            // View mode is why LocalEdit starts active and LocalSave inactive.
            view.ViewEditMode = ViewEditMode.View;
            view.CreateControls();
            var editor = (ASPxGroupPropertyEditor)view.FindItem("Part");
            Assert.IsType<DefaultGroupPropertyEditorTemplate>(editor.Control);
            // The group editor's actions are on a controller in the editor's own Frame.
            var controller = editor.Frame.GetController<ASPxGroupPropertyEditorController>();
            var actions = controller.Actions.ToDictionary(a => a.Id);
            Assert.True(actions["LocalEdit"].Active);
            Assert.False(actions["LocalSave"].Active);

            ((SimpleAction)actions["LocalEdit"]).DoExecute();
            Assert.Equal(ViewEditMode.Edit, editor.ViewEditMode);
            Assert.True(editor.IsShown);
            Assert.True(actions["LocalSave"].Active && actions["LocalCancel"].Active);
            Assert.False(actions["LocalEdit"].Active);
            // The part object from the view's object space. Its change is made between Edit and
            // Save, and Save is then checked through a new object space by Oid.
            var part = ((EditorsWebGadget)view.CurrentObject).Part;
            part.Name = "Gear";
            ((SimpleAction)actions["LocalSave"]).DoExecute();
            Assert.Equal(ViewEditMode.View, editor.ViewEditMode);
            Assert.Equal("Gear", application.CreateObjectSpace().GetObjectByKey<EditorsWebPart>(part.Oid).Name);

            ((SimpleAction)actions["LocalEdit"]).DoExecute();
            // Cancel discards this change, so the stored name stays "Gear" from the earlier save.
            part.Name = "Wheel";
            ((SimpleAction)actions["LocalCancel"]).DoExecute();
            Assert.Equal(ViewEditMode.View, editor.ViewEditMode);
            Assert.True(actions["LocalEdit"].Active);
            Assert.Equal("Gear", application.CreateObjectSpace().GetObjectByKey<EditorsWebPart>(part.Oid).Name);
        }

        /// <summary>A card list finds its card template in the model (the list view's path, else the card list
        /// rules); with none there, showing (refreshing) the cards stops with a message that says where to set one.</summary>
        [Fact]
        public void CardListWithoutATemplatePathTellsWhereToSetIt() {
            var application = Start("editors-web-cards");
            ((IModelListView)application.Model.Views["EditorsWebGadget_ListView"]).EditorType = typeof(ASPxCardListEditor);
            // Only the committed row matters; the returned view is not used.
            GadgetView(application, "Sprocket", "Cog");
            var view = application.CreateListView(application.CreateObjectSpace(), typeof(EditorsWebGadget), true);
            view.CreateControls();
            // No template path is set in the model, so refreshing the card list throws a plain
            // Exception rather than showing cards.
            var error = Assert.Throws<Exception>(() => view.Editor.Refresh());
            Assert.StartsWith("Path to template is not specified!", error.Message);
        }
    }
}
