using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using Fentania.BC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.Controllers;
using Fentania.Docflow;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.DC;
using Fentania.Docflow.DC.Participants;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.DC.Tasks;
using Fentania.Docflow.Model;
using Fentania.Model;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A program's document component, as 059's DocflowDocument is.</summary>
    [DomainComponent]
    public interface IDocflowTestContract : IDocflowSupport {
    }

    public class DocflowTests {
        static readonly object registered = Register();

        /// <summary>As 059's module registers them: the to-do list, the docflow objects, then the program's document.</summary>
        static object Register() {
            ToDoListModule.RegisterDC();
            FentaniaDocflowModule.RegisterDocflowObjects();
            XafTypesInfo.Instance.RegisterEntity<IDocflowTestContract>("App", false, null);
            return null;
        }

        static WinApplication SetUp(string name) {
            GC.KeepAlive(registered);
            var file = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Delete(file);
            var application = new WinApplication();
            application.Modules.Add(new FentaniaDocflowModule());
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>The docflow model a program's xafml gives: a contract whose default schema holds one parallel
        /// group with a signature ("Sign") and a task that shows the contracts ("Review").</summary>
        static IModelDocflowTasksGroup DescribeContract(XafApplication application) {
            var document = application.Model.Fentania().Docflow().Documents.AddNode<IModelDocflowDocument>();
            document.ModelClassId = typeof(IDocflowTestContract).FullName;
            var schema = document.Schemas.AddNode<IModelDocflowSchema>("Simple");
            schema.StartStage = "Draft";
            schema.EndStage = "Signed";
            document.DefaultSchema = schema;
            var group = schema.Tasks.AddNode<IModelDocflowTasksGroup>("Approval");
            group.TasksGroupType = TasksGroupType.Parallel;
            var sign = group.Tasks.AddNode<IModelDocflowApprovalSignatureTask>("Sign");
            sign.ExecutorType = ExecutorType.User;
            sign.Stage = "Approval";
            var review = group.Tasks.AddNode<IModelDocflowShowListViewTask>("Review");
            review.ExecutorType = ExecutorType.User;
            review.ObjectType = application.Model.BOModel.GetClass(typeof(IDocflowTestContract));
            review.BackFilter = "[CurrentStage] = 'Approval'";
            return group;
        }

        /// <summary>New Document in the main window's contract list, then the new contract's view saved.</summary>
        static void NewContract(XafApplication application) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            application.ShowViewStrategy.ShowMainWindow(window);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
            ((DevExpress.ExpressApp.Actions.SimpleAction)window.GetController<WizardsViewController>().Actions["NewDocument"]).DoExecute();
            application.ShowViewStrategy.Windows.Last().View.ObjectSpace.CommitChanges();
        }

        static IDocflowTestContract Saved(XafApplication application) {
            return application.CreateObjectSpace().GetObjects<IDocflowTestContract>().Single();
        }

        /// <summary>A window showing objects of a type, the one matching current.</summary>
        static Window Show<T>(XafApplication application, Func<T, bool> current) {
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(T), true);
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(listView);
            listView.CurrentObject = listView.CollectionSource.List.Cast<T>().Single(current);
            return window;
        }

        /// <summary>New Document makes the contract with its default schema, its signature, plan and tasks group;
        /// saving it starts the group, whose tasks are made and put in process.</summary>
        [Fact]
        public void NewDocumentMakesTheContractAndSavingStartsItsTasks() {
            var application = SetUp("docflow-new");
            DescribeContract(application);
            NewContract(application);

            var contract = Saved(application);
            Assert.Equal("Simple", contract.CurrentSchemaName);
            var group = contract.TasksGroups.Single();
            Assert.Equal("Approval", group.Name);
            Assert.Equal(WorkflowTaskStates.InProcess, group.State);
            Assert.Equal(new[] { "Review", "Sign" }, contract.Tasks.Select(t => t.Name).OrderBy(n => n));
            Assert.All(contract.Tasks, t => Assert.Equal(WorkflowTaskStates.InProcess, t.State));
            Assert.IsAssignableFrom<IDocflowApprovalSignatureTask>(contract.Tasks.Single(t => t.Name == "Sign"));
            var signature = (IDocflowApprovalSignature)contract.Signatures.Single();
            Assert.Equal(SignatureStatus.NotViewed, signature.SignatureStatus);
            Assert.Equal("Sign", signature.SignatureTask.Name);
            Assert.Equal("Approval", contract.Plan.Single().Stage);
            Assert.NotNull(contract.Plan.Single().RealStartDate);
            Assert.Equal("Approval", contract.CurrentStage);
        }

        /// <summary>Yes and No on the signature set its status, who and when, and the contract's state shows it.</summary>
        [Fact]
        public void YesAndNoSignTheSignatureAndTheContractShowsIt() {
            var application = SetUp("docflow-sign");
            DescribeContract(application);
            NewContract(application);

            var window = Show<IDocflowApprovalSignature>(application, s => s.Name == "Sign");
            window.GetController<SignatureViewController>().YesAction.DoExecute();
            var signature = (IDocflowSignature)Saved(application).Signatures.Single();
            Assert.Equal(SignatureStatus.Yes, signature.SignatureStatus);
            Assert.NotEqual(default(DateTime), signature.ApprovalDate);
            Assert.Equal("Sign - Yes", Saved(application).CurrentState);

            window.GetController<SignatureViewController>().NoAction.DoExecute();
            Assert.Equal(SignatureStatus.No, ((IDocflowSignature)Saved(application).Signatures.Single()).SignatureStatus);
            Assert.Equal("Sign - No", Saved(application).CurrentState);
        }

        /// <summary>Two documents made by New Document before either is saved: saving the first starts its own tasks
        /// and leaves the second unsaved.</summary>
        [Fact]
        public void SavingTheFirstOfTwoNewDocumentsStartsItsTasks() {
            var application = SetUp("docflow-two-new");
            DescribeContract(application);
            var window = application.CreateWindow(TemplateContext.View, null, true);
            application.ShowViewStrategy.ShowMainWindow(window);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowTestContract), true));
            var newDocument = (DevExpress.ExpressApp.Actions.SimpleAction)window.GetController<WizardsViewController>().Actions["NewDocument"];
            newDocument.DoExecute();
            var first = application.ShowViewStrategy.Windows.Last().View;
            newDocument.DoExecute();
            first.ObjectSpace.CommitChanges();

            var contract = Saved(application);
            Assert.Equal(WorkflowTaskStates.InProcess, contract.TasksGroups.Single().State);
        }

        /// <summary>Yes on two selected signatures signs both.</summary>
        [Fact]
        public void YesSignsEverySelectedSignature() {
            var application = SetUp("docflow-sign-selected");
            DescribeContract(application);
            NewContract(application);
            NewContract(application);

            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(IDocflowApprovalSignature), true);
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(listView);
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<object>().ToList());
            window.GetController<SignatureViewController>().YesAction.DoExecute();
            Assert.All(application.CreateObjectSpace().GetObjects<IDocflowApprovalSignature>(), s => Assert.Equal(SignatureStatus.Yes, s.SignatureStatus));
        }

        /// <summary>A contract lists only its own versions, and deleting it deletes only those.</summary>
        [Fact]
        public void DeletingAContractDeletesItsOwnVersionsOnly() {
            var application = SetUp("docflow-versions");
            DescribeContract(application);
            NewContract(application);
            NewContract(application);

            var objectSpace = application.CreateObjectSpace();
            foreach(var contract in objectSpace.GetObjects<IDocflowTestContract>()) {
                objectSpace.CreateObject<IDocflowDocumentVersion>().Document = contract;
            }
            objectSpace.CommitChanges();
            var first = objectSpace.GetObjects<IDocflowTestContract>().First();
            Assert.Single(first.Versions);
            objectSpace.Delete(first);
            objectSpace.CommitChanges();
            Assert.Single(application.CreateObjectSpace().GetObjects<IDocflowDocumentVersion>());
        }

        /// <summary>A signature made from the group's template on a contract that has no signature yet gets index 0.</summary>
        [Fact]
        public void SignatureFromTemplateOnAContractWithoutSignatures() {
            var application = SetUp("docflow-template-signature");
            var model = DescribeContract(application);
            model.Tasks["Sign"].IsTemplate = true;
            NewContract(application);

            var contract = Saved(application);
            var task = contract.TasksGroups.Single().CreateTaskByTemplate(model.Tasks["Sign"]);
            var signature = contract.Signatures.Single();
            Assert.Equal(0, signature.Index);
            Assert.Same(task, signature.SignatureTask);
        }

        /// <summary>A group without a model (made by hand, or its node gone from the model) starts with nothing to run,
        /// and cancelling a group cancels such a child, no rollback group being started.</summary>
        [Fact]
        public void AGroupWithoutAModelStartsAndIsCancelled() {
            var application = SetUp("docflow-no-model");
            var objectSpace = application.CreateObjectSpace();
            var parent = objectSpace.CreateObject<IDocflowTasksGroup>();
            var child = objectSpace.CreateObject<IDocflowTasksGroup>();
            child.ParentTaskGroup = parent;
            parent.TasksGroups.Add(child);
            parent.State = WorkflowTaskStates.Cancelled;
            Assert.Equal(WorkflowTaskStates.Cancelled, child.State);

            var group = objectSpace.CreateObject<IDocflowTasksGroup>();
            group.State = WorkflowTaskStates.Active;
            Assert.Equal(WorkflowTaskStates.Active, group.State);
            Assert.Empty(group.TasksHierarchy);
        }

        /// <summary>Create Tasks ▸ CreateSignature on a task: Next shows the page for adding to a tasks group, or the
        /// page for adding under a signature, as chosen.</summary>
        [Fact]
        public void CreateSignatureShowsThePageOfTheChoice() {
            var application = SetUp("docflow-create-signature");
            DescribeContract(application);
            NewContract(application);

            var create = (DevExpress.ExpressApp.Actions.SingleChoiceAction)Show<IDocflowTask>(application, t => t.Name == "Review").GetController<TasksCreationViewController>().Actions["CreateTasks"];
            foreach(var choice in new[] { SignatureCreationParameters.AddToTasksGroup, SignatureCreationParameters.AddToSignature }) {
                create.DoExecute(create.Items.Single(i => i.Caption == "CreateSignature"));
                var wizard = application.ShowViewStrategy.Windows.Last().GetController<Fentania.WizardDialogController>();
                ((TaskCreationHelper)wizard.CurrentObject).SignatureCreationType = choice;
                ((DevExpress.ExpressApp.Actions.SimpleAction)wizard.Actions["WizardNext"]).DoExecute();
                Assert.Equal(choice == SignatureCreationParameters.AddToTasksGroup ? "TaskCreationHelper_AddSignatureToTasksGroup" : "TaskCreationHelper_AddSignature", wizard.Frame.View.Id);
            }
        }

        /// <summary>Execute Task on the to-do list runs the task's own executor: the Review task shows the
        /// contracts, filtered as its model says.</summary>
        [Fact]
        public void ExecuteTaskRunsTheTasksExecutor() {
            var application = SetUp("docflow-execute");
            DescribeContract(application);
            NewContract(application);

            var window = Show<IDocflowTask>(application, t => t.Name == "Review");
            window.GetController<TaskViewController>().executeTaskAction.DoExecute();
            var shown = (ListView)application.ShowViewStrategy.Windows.Last().View;
            Assert.Equal(typeof(IDocflowTestContract), shown.ObjectTypeInfo.Type);
            Assert.Equal("[CurrentStage] = 'Approval'", shown.CollectionSource.Criteria["BackFilter"].ToString());
            Assert.Single(shown.CollectionSource.List);
        }

        /// <summary>The updater makes a participant per model user, group and role, the group's manager found by
        /// name; run again, it makes none twice.</summary>
        [Fact]
        public void UpdaterMakesTheModelsParticipantsOnce() {
            var application = SetUp("docflow-participants");
            var participants = application.Model.Fentania().Docflow().Participants;
            var ann = participants.AddNode<IModelDocflowParticipantUser>("ann");
            participants.AddNode<IModelDocflowParticipantUserGroup>("clerks").Manager = ann;
            participants.AddNode<IModelDocflowParticipantRole>("lawyers");
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();

            var objectSpace = application.CreateObjectSpace();
            Assert.Equal("ann", objectSpace.GetObjects<IDocflowParticipantUser>().Single().ParticipantName);
            Assert.Equal("ann", objectSpace.GetObjects<IDocflowParticipantUserGroup>().Single(g => g.Name == "clerks").Manager.Name);
            Assert.Equal("lawyers", objectSpace.GetObjects<IDocflowParticipantRole>().Single().Name);
        }

        /// <summary>The rules the tasks rest on: a list-view task without an object type is refused; a task is not
        /// done while a failure criterion holds (the criterion's text becomes a note to eliminate, which then
        /// blocks it too); deadlines count days, hours and working days.</summary>
        [Fact]
        public void TaskRulesAndErrorPaths() {
            var application = SetUp("docflow-rules");
            var group = DescribeContract(application);
            ((IModelDocflowShowListViewTask)group.Tasks["Review"]).ObjectType = null;
            var criterion = ((IModelDocflowTask)group.Tasks["Sign"]).FailureCriterias.AddNode<IModelDocflowFailureCriteria>("Unsigned");
            criterion.CriteriaExpression = "[CurrentState] = ''";
            criterion.ErrorText = "Not signed";
            NewContract(application);

            var window = Show<IDocflowTask>(application, t => t.Name == "Review");
            Assert.Throws<UserFriendlyException>(() => window.GetController<TaskViewController>().executeTaskAction.DoExecute());

            var objectSpace = application.CreateObjectSpace();
            var sign = objectSpace.GetObjects<IDocflowTask>().Single(t => t.Name == "Sign");
            Assert.Equal("Not signed", Assert.Throws<UserFriendlyException>(() => sign.State = WorkflowTaskStates.Done).Message);
            var note = application.CreateObjectSpace().GetObjects<IDocflowNote>().Single();
            Assert.True(note.ToEliminate);
            Assert.Equal("Not signed", note.Text);
            Assert.Throws<UserFriendlyException>(() => application.CreateObjectSpace().GetObjects<IDocflowTask>().Single(t => t.Name == "Sign").State = WorkflowTaskStates.Done);

            var friday = new DateTime(2024, 5, 3, 10, 0, 0);
            Assert.Equal(friday.AddDays(1).AddHours(2), TaskHelper.SetDate(friday, "1d 2h", false));
            Assert.Equal(new DateTime(2024, 5, 7, 10, 0, 0), TaskHelper.SetDate(friday, "2wd", false));
            Assert.Equal(friday.AddDays(1), TaskHelper.SetDate(friday, "", false));
            Assert.Equal(new DateTime(2024, 5, 5, 7, 0, 0), TaskHelper.SetDate(null, "1d 2h", false, null, null, new DateTime(2024, 5, 6, 9, 0, 0), true));
        }
    }
}
