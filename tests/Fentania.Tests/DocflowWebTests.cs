using System;
using System.IO;
using System.Linq;
using System.Collections.Specialized;
using System.Web.UI;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Web.ASPxCallbackPanel;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.Docflow;
using Fentania.Docflow.DC;
using Fentania.Docflow.Model;
using Fentania.Docflow.Web;
using Fentania.Docflow.Web.Controllers;
using Fentania.Docflow.Web.Editors;
using Fentania.Model;
using Fentania.Web;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxDocking;
using DevExpress.Web.ASPxEditors;
using Fentania.Docflow.Controllers;
using Fentania.DockPanels.Web;
using Xunit;

namespace Fentania.Tests {
    public class DocflowWebTests : IDisposable {
        const string PreviewViewId = "Fentania.Docflow.IDocflowSupport_DetailView_Collections";
        static readonly object registered = Register();
        readonly string file = Path.Combine(Path.GetTempPath(), "docflow-web-" + Guid.NewGuid().ToString("N") + ".xml");

        /// <summary>As 059's module registers them for the web program (082): the to-do list, the docflow objects,
        /// then the program's document.</summary>
        static object Register() {
            ToDoListModule.RegisterDC();
            FentaniaDocflowModule.RegisterDocflowObjects();
            XafTypesInfo.Instance.RegisterEntity<IDocflowTestContract>("App", false, null);
            return null;
        }

        public void Dispose() {
            WebTestStatics.Reset();
            File.Delete(file);
        }

        /// <summary>A web application set up as the web programs set theirs up (082 lists the docflow web module),
        /// started; the program's model gives the contract a preview view.</summary>
        WebApplication Start() {
            GC.KeepAlive(registered);
            var application = new WebApplication();
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.Add(new Fentania.DockPanels.Web.FentaniaDockPanelsWebModule());
            application.Modules.Add(new FentaniaDocflowWebModule());
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            WebApplication.SetInstance(null, application);
            application.Setup("DocflowWeb", "Data Source=" + file);
            application.Start();
            application.Model.Views.AddNode<IModelDetailView>(PreviewViewId).ModelClass = application.Model.BOModel.GetClass(typeof(IDocflowTestContract));
            return application;
        }

        static IDocflowTestContract NewContract(XafApplication application, string name) {
            var objectSpace = application.CreateObjectSpace();
            var contract = objectSpace.CreateObject<IDocflowTestContract>();
            contract.Name = name;
            objectSpace.CommitChanges();
            return contract;
        }

        /// <summary>The docflow model a program's xafml gives: the contract is a document with one schema whose
        /// group holds a task that shows the contracts ("Review").</summary>
        static IModelDocflowDocument DescribeContract(XafApplication application) {
            var document = application.Model.Fentania().Docflow().Documents.AddNode<IModelDocflowDocument>();
            document.ModelClassId = typeof(IDocflowTestContract).FullName;
            var schema = document.Schemas.AddNode<IModelDocflowSchema>("Simple");
            schema.StartStage = "Draft";
            schema.EndStage = "Signed";
            document.DefaultSchema = schema;
            var group = schema.Tasks.AddNode<IModelDocflowTasksGroup>("Approval");
            var review = group.Tasks.AddNode<IModelDocflowShowListViewTask>("Review");
            review.ExecutorType = ExecutorType.User;
            review.ObjectType = application.Model.BOModel.GetClass(typeof(IDocflowTestContract));
            return document;
        }

        /// <summary>New Document in the main window's contract list; returns the new contract's view.</summary>
        static DetailView NewDocument(WebApplication application) {
            var window = application.MainWindow;
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
            ((SimpleAction)window.GetController<WebWizardsViewController>().Actions["NewDocument"]).DoExecute();
            return (DetailView)window.View;
        }

        static string Render(Control control) {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>A document list is shown by the docflow grid editor: the grid in a splitter's left pane, and a
        /// callback with a row's index shows that row's document read-only in the right pane, without New or Delete;
        /// an index past the end empties the pane.</summary>
        [Fact]
        public void DocumentListShowsTheFocusedDocumentInThePreviewPane() {
            var application = Start();
            NewContract(application, "C1");
            NewContract(application, "C2");
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true);
            application.MainWindow.SetView(listView);
            var editor = Assert.IsType<DocflowGridListEditor>(listView.Editor);
            listView.CreateControls();
            var splitter = (Control)editor.Control;
            var html = Render(splitter);
            Assert.Contains("<td>C2</td>", html);
            Assert.Contains("data-cpendcallbackhandlers=\"cpEndCallbackHandlerResizeLeftPane\"", html);

            var panel = (ASPxCallbackPanel)splitter.FindControl("ViewPanel");
            panel.RaisePostBackEvent("1");
            var preview = editor.DetailView;
            Assert.Equal(PreviewViewId, preview.Id);
            Assert.Equal("C2", ((IDocflowTestContract)preview.CurrentObject).Name);
            Assert.Equal(ViewEditMode.View, preview.ViewEditMode);
            Assert.False(preview.AllowNew);
            Assert.False(preview.AllowDelete);
            panel.RaisePostBackEvent("0");
            Assert.Same(preview, editor.DetailView);
            Assert.Equal("C1", ((IDocflowTestContract)preview.CurrentObject).Name);
            panel.RaisePostBackEvent("5");
            Assert.Null(editor.Frame.View);
        }
        /// <summary>New Document (the web wizards controller) makes the contract with its default schema and shows
        /// it at once in the main window, in edit mode; saving it starts its tasks.</summary>
        [Fact]
        public void NewDocumentShowsTheNewContractInTheMainWindow() {
            var application = Start();
            DescribeContract(application);
            var view = NewDocument(application);
            var contract = Assert.IsAssignableFrom<IDocflowTestContract>(view.CurrentObject);
            Assert.Equal("Simple", contract.CurrentSchemaName);
            Assert.Equal(ViewEditMode.Edit, view.ViewEditMode);
            view.ObjectSpace.CommitChanges();
            Assert.Equal("Review", application.CreateObjectSpace().GetObjects<IDocflowTask>().Single().Name);
        }

        /// <summary>Answer Note on a note of the notes list opens a new note, in an object space of its own, that
        /// answers the note and belongs to its document; on a document it belongs to that document. The notes tree
        /// shows each note's text as a preview.</summary>
        [Fact]
        public void AnswerNoteOpensAnAnswerAndTheNotesTreeShowsTheText() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var contract = objectSpace.CreateObject<IDocflowTestContract>();
            contract.Name = "C1";
            var question = objectSpace.CreateObject<IDocflowNote>();
            question.Document = contract;
            question.Text = "Who signs?";
            objectSpace.CommitChanges();

            var notes = application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowNote), true);
            application.MainWindow.SetView(notes);
            notes.CurrentObject = notes.CollectionSource.List.Cast<object>().Single();
            var answer = (PopupWindowShowAction)application.MainWindow.GetController<AnswerNoteViewController>().Actions["AnswerNote"];
            var popup = answer.GetPopupWindowParams().View;
            var note = (IDocflowNote)popup.CurrentObject;
            Assert.NotSame(notes.ObjectSpace, popup.ObjectSpace);
            Assert.Equal("Who signs?", note.DocflowParentNote.Text);
            Assert.Equal("C1", note.Document.Name);

            notes.CreateControls();
            Assert.Matches("class=\"Preview\">\\s*Who signs\\?", Render((Control)notes.Editor.Control));

            var documents = application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true);
            application.MainWindow.SetView(documents);
            documents.CurrentObject = documents.CollectionSource.List.Cast<object>().Single();
            note = (IDocflowNote)((PopupWindowShowAction)application.MainWindow.GetController<AnswerNoteViewController>().Actions["AnswerNote"]).GetPopupWindowParams().View.CurrentObject;
            Assert.Null(note.DocflowParentNote);
            Assert.Equal("C1", note.Document.Name);
        }

        /// <summary>After Task Succeeded on the root task list (here in the grid a program's model may name) the tasks
        /// acted on are no longer selected.</summary>
        [Fact]
        public void TaskSucceededClearsTheTaskListsSelection() {
            var application = Start();
            DescribeContract(application);
            NewDocument(application).ObjectSpace.CommitChanges();
            ((IModelListView)application.Model.Views["IDocflowTask_ListView"]).EditorType = typeof(ASPxGridListEditor);
            var tasks = application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTask), true);
            application.MainWindow.SetView(tasks);
            tasks.CreateControls();
            var grid = ((ASPxGridListEditor)tasks.Editor).Grid;
            var check = (IPostBackDataHandler)grid.Rows[1].Cells[0].Controls[0];
            Assert.True(check.LoadPostData("s0", new NameValueCollection { { "s0", "on" } }));
            check.RaisePostDataChangedEvent();
            Assert.Equal("Review", ((IDocflowTask)tasks.SelectedObjects.Cast<object>().Single()).Name);

            var controller = application.MainWindow.GetController<Fentania.BC.ToDoList.Controllers.TaskViewController>();
            controller.succeededTaskAction.DoExecute();
            Assert.Empty(tasks.Editor.GetSelectedObjects());
        }
        /// <summary>The document's view a program's model names (here made from the contract's class), shown in the
        /// main window with its controls; returns the frame of its nested list of the given member.</summary>
        static Frame ShowNested(WebApplication application, string viewId, IDocflowTestContract contract, string member) {
            if (viewId != null) application.Model.Views.AddNode<IModelDetailView>(viewId).ModelClass = application.Model.BOModel.GetClass(typeof(IDocflowTestContract));
            var objectSpace = application.CreateObjectSpace();
            var view = viewId != null ? application.CreateDetailView(objectSpace, viewId, true, objectSpace.GetObject(contract)) : application.CreateDetailView(objectSpace, objectSpace.GetObject(contract));
            application.MainWindow.SetView(view);
            view.CreateControls();
            return ((ListPropertyEditor)view.FindItem(member)).Frame;
        }

        /// <summary>Docflow Inline Edit in a nested list of the document's plan view opens the chosen object in an
        /// object space of its own, in edit mode; in other documents' views it is off.</summary>
        [Fact]
        public void InlineEditOpensTheNestedObjectForEditing() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var contract = objectSpace.CreateObject<IDocflowTestContract>();
            objectSpace.CreateObject<IDocflowNote>().Document = contract;
            objectSpace.CommitChanges();

            Assert.False(ShowNested(application, null, contract, "DocflowNotes").GetController<DocflowInlineEditViewController>().Active);
            var frame = ShowNested(application, "Fentania.Docflow.IDocflowSupport_DetailView_Plan", contract, "DocflowNotes");
            var controller = frame.GetController<DocflowInlineEditViewController>();
            Assert.True(controller.Active);
            var notes = (ListView)frame.View;
            notes.CurrentObject = notes.CollectionSource.List.Cast<object>().Single();
            var action = (SimpleAction)controller.Actions["DocflowInlineEdit"];
            DetailView shown = null;
            action.Executed += (sender, e) => shown = (DetailView)e.ShowViewParameters.CreatedView;
            action.DoExecute();
            Assert.Equal(ViewEditMode.Edit, shown.ViewEditMode);
            Assert.NotSame(notes.ObjectSpace, shown.ObjectSpace);
            Assert.Equal(notes.ObjectSpace.GetKeyValue(notes.CurrentObject), shown.ObjectSpace.GetKeyValue(shown.CurrentObject));
        }

        /// <summary>In the task list of the document's to-do view, Task Succeeded leaves no task selected.</summary>
        [Fact]
        public void TaskSucceededClearsTheDocumentsToDoSelection() {
            var application = Start();
            DescribeContract(application);
            NewDocument(application).ObjectSpace.CommitChanges();
            ((IModelListView)application.Model.Views["IDocflowTestContract_ToDoList_ListView"]).EditorType = typeof(ASPxGridListEditor);
            var frame = ShowNested(application, "Fentania.Docflow.IDocflowSupport_DetailView_ToDo", application.CreateObjectSpace().GetObjects<IDocflowTestContract>().Single(), "ToDoList");
            Assert.True(frame.GetController<UnselectAllViewController>().Active);
            var tasks = (ListView)frame.View;
            var grid = ((ASPxGridListEditor)tasks.Editor).Grid;
            var check = (IPostBackDataHandler)grid.Rows[1].Cells[0].Controls[0];
            check.LoadPostData("s0", new NameValueCollection { { "s0", "on" } });
            check.RaisePostDataChangedEvent();
            tasks.CurrentObject = tasks.SelectedObjects[0];

            frame.GetController<Fentania.BC.ToDoList.Controllers.TaskViewController>().succeededTaskAction.DoExecute();
            Assert.Empty(tasks.Editor.GetSelectedObjects());
        }

        /// <summary>The data source string editor, where the model names it (the schema choice of the New Document
        /// wizard), offers the values of the member its [DataSourceProperty] names in a list that takes no typing.</summary>
        [Fact]
        public void DataSourceStringEditorOffersTheNamedValues() {
            var application = Start();
            var document = DescribeContract(application);
            document.Schemas.AddNode<IModelDocflowSchema>("Urgent");
            var model = (IModelDetailView)application.Model.Views[application.FindDetailViewId(typeof(DocflowPropertiesHelper))];
            ((IModelPropertyEditor)model.Items["CurrentSchema"]).PropertyEditorType = typeof(ASPxDataSourceStringPropertyEditor);
            var view = application.CreateDetailView(application.CreateObjectSpace(), new DocflowPropertiesHelper(document));
            view.CreateControls();
            var combo = Assert.IsType<ASPxComboBox>(((WebPropertyEditor)view.GetItems<ASPxDataSourceStringPropertyEditor>().Single()).Editor);
            Assert.False(combo.AllowUserInput);
            Assert.Equal(new[] { "Simple", "Urgent" }, combo.Items.Select(i => i.Text));
            Assert.Equal("Simple", combo.Value);
        }

        /// <summary>The main window template of the docking web programs: the plain template with a dock manager.</summary>
        internal class DockingTemplateContent : DefaultTemplateContent, IDockManagerHolder {
            public ASPxDockManager DockManager { get; private set; }
            protected override void FrameworkInitialize() {
                base.FrameworkInitialize();
                Controls.Add(DockManager = new ASPxDockManager { ID = "DockManager" });
            }
        }

        /// <summary>The web version of the schema panel controller switches itself off ("Disabled"): a document list
        /// in a window with a dock manager offers no Schema panel.</summary>
        [Fact]
        public void DocumentViewsOfferNoSchemaPanelOnTheWeb() {
            var application = Start();
            application.CreateCustomTemplate += (sender, e) => {
                if (e.Context == TemplateContext.ApplicationWindow) e.Template = new DockingTemplateContent();
            };
            var window = application.MainWindow;
            window.CreateTemplate();
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
            var controller = window.GetController<DocumentSchemaDockPanelWebViewController>();
            Assert.True(controller.Active["TargetObjectType"]);
            Assert.False(controller.Active["Disabled"]);
            Assert.True(window.GetController<FentaniaDockingWebWindowController>().Active);
            Assert.DoesNotContain(((SingleChoiceAction)window.GetController<FentaniaDockingWebWindowController>().Actions["DockManager"]).Items,
                i => i.Data is DockPanelItemWeb && ((DockPanelItemWeb)i.Data).Model.Guid == Guid.Parse(DocumentSchemaDockPanelViewController.DockPanelGuid));
        }

        /// <summary>A docflow property's detail view shows its values through the dynamic property editor, whose value
        /// row takes the settings of the property's term (here: no editing).</summary>
        [Fact]
        public void PropertyValueTakesTheSettingsOfItsTerm() {
            var application = Start();
            var document = DescribeContract(application);
            var term = application.Model.GetBCNode().Terms.AddNode<Fentania.BC.Model.IModelBCTerm>("Amount");
            term.Type = typeof(int);
            term.AllowEdit = false;
            document.DefaultSchema.Properties.AddNode<IModelDocflowProperty>("Amount").Type = typeof(int);
            NewDocument(application).ObjectSpace.CommitChanges();
            var objectSpace = application.CreateObjectSpace();
            var view = application.CreateDetailView(objectSpace, objectSpace.GetObjects<IDocflowTestContract>().Single().Properties.Single(), true);
            application.MainWindow.SetView(view);
            Assert.True(application.MainWindow.GetController<WebUsePropertiesTermsViewController>().Active);
            view.CreateControls();
            var editor = view.GetItems<Fentania.BC.Web.Editors.WebDynamicPropertyEditor>().Single();
            // The page reads the values again on the request that shows the controls.
            editor.ReadValue();
            var values = editor.DetailView;
            Assert.False(((IModelPropertyEditor)values.Model.Items["Value"]).AllowEdit);
            Assert.True(((IModelPropertyEditor)values.Model.Items["Name"]).AllowEdit);
        }
    }
}
