using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.BC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.Controllers;
using Fentania.BC.ToDoList.DC;
using Fentania.Actions;
using Fentania.Security;
using Fentania.Security.DC;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A user's task entity built on the shared task part, as the docflow tasks are.</summary>
    [DomainComponent]
    public interface IToDoTestTask : DCWorkflowTask {
    }

    /// <summary>A security user who executes tasks, as the demo program's user.</summary>
    [DomainComponent]
    public interface IToDoTestUser : IDCSecuritySystemUser, DCWorkflowParticipant {
    }

    public class ToDoListTests {
        static readonly object registered = Register();

        /// <summary>As 059's module registers them: RegisterDC, then the user's task and user entities.</summary>
        static object Register() {
            ToDoListModule.RegisterDC();
            XafTypesInfo.Instance.RegisterEntity<IToDoTestTask>("ToDo", false, null);
            XafTypesInfo.Instance.RegisterEntity<IToDoTestUser>("ToDo", false, null);
            return null;
        }

        static WinApplication SetUp(string name, bool security = false) {
            GC.KeepAlive(registered);
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            File.Delete(file);
            var application = new WinApplication();
            application.Modules.Add(new FentaniaBCModule());
            application.Modules.Add(new ToDoListModule());
            if (security) {
                application.Modules.Add(new FentaniaSecurityDCModule());
                application.Security = new SecurityStrategyComplex(typeof(IToDoTestUser), typeof(IDCSecuritySystemRole), new FentaniaAuthentication());
                application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            }
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>Logs on as a new user "bob", a participant, as the demo program's users are.</summary>
        static void LogOnAsBob(XafApplication application) {
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.CreateObject<IDCSecuritySystemRole>();
                role.Name = FentaniaSecuritySystem.AdministratorRoleName;
                var user = objectSpace.CreateObject<IToDoTestUser>();
                user.UserName = user.ParticipantName = "bob";
                user.SetPassword("pw");
                user.IsActive = true;
                user.DCRoles.Add(role);
                objectSpace.CommitChanges();
            }
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.AuthenticationType = AuthenticationTypes.Standard;
            parameters.UserName = "bob";
            parameters.Password = "pw";
            application.Logon(null);
        }

        static void AddTasks(XafApplication application, params string[] names) {
            using (var objectSpace = application.CreateObjectSpace()) {
                var user = objectSpace.CreateObject<DCWorkflowParticipant>();
                user.ParticipantName = "Ann";
                var group = objectSpace.CreateObject<DCWorkflowGroupParticipant>();
                group.ParticipantName = "Clerks";
                foreach (var name in names) {
                    var task = objectSpace.CreateObject<IToDoTestTask>();
                    task.Name = name;
                    task.State = WorkflowTaskStates.InProcess;
                    task.IsRequired = true;
                    task.Executor = task.OriginalExecutor = user;
                }
                objectSpace.CommitChanges();
            }
        }

        /// <summary>The task list as the program shows it: a list view in a window, the given tasks selected.</summary>
        static TaskViewController ShowTasks(XafApplication application, params string[] selected) {
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(IToDoTestTask), true);
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(listView);
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<IToDoTestTask>().Where(t => selected.Contains(t.Name)).ToList());
            return window.GetController<TaskViewController>();
        }

        static IToDoTestTask Saved(XafApplication application, string name) {
            return application.CreateObjectSpace().GetObjects<IToDoTestTask>().Single(t => t.Name == name);
        }

        /// <summary>Succeeded Task closes the selected tasks and saves them; others stay in process.</summary>
        [Fact]
        public void SucceededTaskClosesTheSelectedTasks() {
            var application = SetUp("todo-succeeded");
            AddTasks(application, "Call", "Write", "Wait");
            ShowTasks(application, "Call", "Write").succeededTaskAction.DoExecute();

            foreach (var name in new[] { "Call", "Write" }) {
                Assert.Equal(WorkflowTaskStates.Succeeded, Saved(application, name).State);
                Assert.NotNull(Saved(application, name).RealEndDate);
            }
            Assert.Equal(WorkflowTaskStates.InProcess, Saved(application, "Wait").State);
            Assert.Null(Saved(application, "Wait").RealEndDate);
        }

        /// <summary>Execute Task stamps the real start on the first run only.</summary>
        [Fact]
        public void ExecuteTaskStampsTheStartOnce() {
            var application = SetUp("todo-execute");
            AddTasks(application, "Call");
            var controller = ShowTasks(application, "Call");
            controller.executeTaskAction.DoExecute();
            var started = Saved(application, "Call").RealStartDate;
            Assert.NotNull(started);
            controller.executeTaskAction.DoExecute();
            Assert.Equal(started, Saved(application, "Call").RealStartDate);
        }

        /// <summary>Choose Executor: accepting the popup with a participant gives the selected tasks to it; Unassign
        /// gives them back to their original executor.</summary>
        [Fact]
        public void ChooseExecutorAndUnassignChangeTheExecutor() {
            var application = SetUp("todo-executor");
            AddTasks(application, "Call", "Write");
            var controller = ShowTasks(application, "Call");
            var choose = (PopupWindowShowAction)controller.Actions["ChooseExecutor"];
            choose.ShowPopupWindow();
            var dialog = application.ShowViewStrategy.Windows.Last();
            var popupList = (ListView)dialog.View;
            popupList.SetSelectedObjects(popupList.CollectionSource.List.Cast<DCWorkflowParticipant>().Where(p => p.ParticipantName == "Clerks").ToList());
            dialog.GetController<DialogController>().AcceptAction.DoExecute();

            Assert.Equal("Clerks", Saved(application, "Call").Executor.ParticipantName);
            Assert.Equal(ExecutorType.Group, Saved(application, "Call").ExecutorType);
            Assert.Equal("Ann", Saved(application, "Write").Executor.ParticipantName);

            controller.Unassign.DoExecute();
            Assert.Equal("Ann", Saved(application, "Call").Executor.ParticipantName);
            Assert.Equal(ExecutorType.User, Saved(application, "Call").ExecutorType);
        }

        /// <summary>Lock For Other Users gives the selected tasks to the logged-on participant. Anchor User is
        /// unchecked for a task with no anchor executor (its original executor is set); run unchecked it pins the task to the participant,
        /// run checked it unpins it.</summary>
        [Fact]
        public void LockAndAnchorGiveTasksToTheLoggedOnParticipant() {
            var application = SetUp("todo-lock", true);
            LogOnAsBob(application);
            AddTasks(application, "Call", "Write");
            var controller = ShowTasks(application, "Call");
            controller.LockForOtherUsers.DoExecute();
            Assert.Equal("bob", Saved(application, "Call").Executor.ParticipantName);
            Assert.Equal("Ann", Saved(application, "Write").Executor.ParticipantName);

            var anchor = (CheckAction)controller.Actions["AnchorUser"];
            Assert.False(anchor.Checked);
            anchor.Checked = false;
            anchor.DoExecute();
            Assert.Equal("bob", Saved(application, "Call").AnchorExecutor.ParticipantName);
            anchor.Checked = true;
            anchor.DoExecute();
            Assert.Null(Saved(application, "Call").AnchorExecutor);
        }

        /// <summary>The rules the actions rest on: a user participant stores its own id as its participant ids on
        /// save, a group keeps the ids given; a task's executor type follows its executor and needs one.</summary>
        [Fact]
        public void ParticipantIdsAndExecutorTypeFollowTheParticipant() {
            var application = SetUp("todo-rules");
            var objectSpace = application.CreateObjectSpace();
            var user = objectSpace.CreateObject<DCWorkflowParticipant>();
            var group = objectSpace.CreateObject<DCWorkflowGroupParticipant>();
            group.ParticipantsIds = "1;2";
            var task = objectSpace.CreateObject<IToDoTestTask>();
            objectSpace.CommitChanges();
            Assert.Equal(objectSpace.GetKeyValue(user).ToString(), user.ParticipantsIds);
            Assert.Equal(user.ParticipantId, objectSpace.GetKeyValue(user));
            Assert.Equal("1;2", group.ParticipantsIds);
            Assert.Throws<NullReferenceException>(() => task.ExecutorType);
            task.Executor = group;
            Assert.Equal(ExecutorType.Group, task.ExecutorType);
        }
    }
}
