/*
 * Domain logic for IDocflowTask, supplying computed properties, lifecycle hooks and state-change
 * rules. A task hangs under a parent task or a tasks group, and document, parent, property and
 * naming lookups fall back between the two. The Model property resolves the task's model node from
 * ModelId, and stage, executor type, visible properties and state rules read from it.
 * BeforeChange_State can refuse a move to Done; AfterChange_State then spreads the new state to
 * child tasks, the group, the document's stage plan and action execution.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.Linq;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using Fentania.ActionExecutor;
using Fentania.Base;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Common;
using Fentania.DC;
using Fentania.Docflow.DC;
using Fentania.Docflow.DC.Tasks;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC {
    [DomainLogic(typeof(IDocflowTask))]
    public class IDocflowTaskLogic : DomainLogicBase<IDocflowTask> {
        public IDocflowTaskLogic(IDocflowTask instance) : base(instance) {
            // Any exception from Project.Instance is swallowed and the field stays null;
            // AfterConstruction repeats the same attempt only if it is still null.
            try { if (_projectInstance == null) { _projectInstance = Project.Instance; } } catch { }
        }

        public IDocflowTasksHierarchy Get_Parent() {
            // A parent task wins; the tasks group is used only when ParentTask is null.
            return Instance.ParentTask as IDocflowTasksHierarchy ?? Instance.TasksGroup;
        }

        public IList<IDocflowProperty> Get_AllProperties() {
            List<IDocflowProperty> res = new List<IDocflowProperty>();
            res.AddRange(Instance.LocalProperties);
            if (Instance.TasksGroup != null) {
                // Local properties shadow group ones by name: local {A, B} with group {B, C} gives
                // A, local B, C.
                res.AddRange(Instance.TasksGroup.AllProperties.Where(x => Instance.LocalProperties.All(z => z.Name != x.Name)));
            }
            return res;
        }

        public bool Get_IsTask() {
            return true;
        }

        public bool Get_IsApprovalSignature() {
            return false;
        }

        public IList<IDocflowTasksHierarchy> Get_TasksHierarchy() {
            var res = new List<IDocflowTasksHierarchy>();
            res.AddRange(Instance.Tasks);
            return res;
        }

        public IActionExecutor CreateActionExecutor() {
            // RealStartDate is set only on the first call; later calls keep the original start
            // time.
            if (!Instance.RealStartDate.HasValue) {
                Instance.RealStartDate = DateTime.Now;
            }
            return new DocflowStandardActionExecutor(Instance);
        }

        public string Get_Stage() {
            if (Instance.Model != null) {
                return Instance.Model.Stage;
            }
            return String.Empty;
        }

        public bool Get_IsClonable() {
            return Instance.Model != null && Instance.Model.IsClonable;
        }


        public IEnumerable<IInstanceProperty> Get_InstanceProperties() {
            return Instance.Properties;
        }

        public IInstanceProperty AddProperty(string name, Type propertyType) {
            return null;
        }

        public void SetPropertyValue(string name, object value) {
            // Takes the first property with a matching name; if none matches, the value is
            // silently discarded.
            IInstanceProperty instanceProperty = Instance.InstanceProperties.FirstOrDefault(a => a.Name == name);
            if (instanceProperty != null) {
                instanceProperty.Value = value;
            }
        }

        public object GetPropertyValue(string name) {
            IInstanceProperty instanceProperty = Instance.InstanceProperties.FirstOrDefault(a => a.Name == name);
            // A missing property and a property whose value is null both return null.
            if (instanceProperty == null) {
                return null;
            }
            return instanceProperty.Value;
        }

        public IDocflowSupport Get_Document() {
            // The group's ParentDocument takes precedence over the parent task's Document; with
            // neither, null.
            if (Instance.TasksGroup != null) {
                return Instance.TasksGroup.ParentDocument;
            } else if (Instance.ParentTask != null) {
                return Instance.ParentTask.Document;
            }
            return null;
        }

        public object Get_MainObject() {
            return Instance.Document;
        }

        public bool Get_IsExpired() {
            // ExpectedStartDate compared with null yields false, so a task with no expected date
            // is never expired. Expected yesterday and not started gives true; expected on the
            // 10th but started on the 12th gives true; started on the 9th gives false.
            if ((Instance.ExpectedStartDate < DateTime.Now) &&
                Instance.RealStartDate == null) {
                return true;
            }
            if (((Instance.ExpectedStartDate != null) && (Instance.RealStartDate != null)) &&
                Instance.ExpectedStartDate < Instance.RealStartDate) {
                return true;
            }
            return false;
        }

        public IList<IDocflowProperty> Get_Properties() {
            var res = new List<IDocflowProperty>();
            res.AddRange(Instance.LocalProperties);
            var localPropertiesNames = Instance.LocalProperties.Select(x => x.Name);
            // Group properties are added only when both Model and TasksGroup exist, the task
            // model's ViewProperties reference the property's model node, and no local property
            // has the same name.
            if (Instance.Model != null && Instance.TasksGroup != null) {
                res.AddRange(Instance.TasksGroup.Properties.Where(x =>
                    Instance.Model.ViewProperties.Any(z => z.Property == x.Model) &&                                                                          !localPropertiesNames.Contains(x.Name)));
            }
            return res;
        }

        public DynamicPropertiesObject Get_Dpo() {
            var dynamicPropertyList = new DynamicPropertyList();
            dynamicPropertyList.AddRange(Instance.InstanceProperties.Select(property => {
                var prop = new InstanceDynamicProperty(property);
                IDocflowProperty docflowProperty = property as IDocflowProperty;
                // Only IDocflowProperty entries get editability from IsReadOnly; other instance
                // properties keep the wrapper's own setting.
                if (docflowProperty != null) {
                    prop.AllowEdit = !docflowProperty.IsReadOnly;
                }
                return prop;
            }));
            return DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(dynamicPropertyList, null);
        }

        public IList<IDocflowNote> Get_DocflowNotes() {
            // Without an object space there is nothing to query, so an empty list is returned
            // rather than null.
            if (ObjectSpace == null) {
                return new List<IDocflowNote>();
            }
            return ObjectSpace.GetObjects<IDocflowNote>(CriteriaOperator.Parse("[Task] = ?", Instance)).ToList<IDocflowNote>();
        }

        public void BeforeChange_State(WorkflowTaskStates newState) {
            // Only transitions to Done on a task with a model are checked; every other change
            // passes through.
            if (newState != WorkflowTaskStates.Done || Instance.Model == null) {
                return;
            }
            // Any open note marked ToEliminate blocks completion with a localized message.
            if (Instance.Notes.Cast<IDocflowNote>().Any(x => x.ToEliminate)) {
                throw new UserFriendlyException(CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "TaskHaveEliminateNotes"));
            }
            // Failure criteria are evaluated against the document in Index order, and the error
            // texts of those that match are joined with a newline after each; criteria with Index
            // 1 "Y" and Index 2 "X" that both match give "Y\nX\n".
            var str = Instance.Model.FailureCriterias
                                     .OrderBy(x => x.Index)
                                     .Select(criteria => {
                                         var objectFitToCritria = ObjectSpace.IsObjectFitForCriteria(Instance.Document, criteria.Criteria);
                                         return new
                                             {
                                                 criteria,
                                                 objectFitToCritria,
                                             };
                                     })
                                     .Where(x => x.objectFitToCritria == true)
                                     .Select(x => x.criteria)
                                     .Aggregate(String.Empty,
                                                   (current, criteria) => current + (criteria.ErrorText + '\n'));

            // If every matching criterion has an empty error text, the string holds only newlines,
            // counts as whitespace, and the change is allowed.
            if (String.IsNullOrWhiteSpace(str))
                return;
            // Drops the trailing newline left by the aggregation.
            str = str.Remove(str.Length - 1);

            var note = ObjectSpace.CreateObject<IDocflowNote>();
            note.Task = Instance;
            note.Document = Instance.Document;
            note.Text = str;
            note.ToEliminate = true;
            note.Title = Instance.Name;
            // The note is committed before the exception, so it persists though the state change
            // is refused, and the next attempt stops at the ToEliminate check.
            ObjectSpace.CommitChanges();
            throw new UserFriendlyException(str);
        }

        public void AfterChange_State() {
            if (Instance.Document == null)
                return;

            // A parent task or group already in Done, Fail or Cancelled stops all further
            // processing of this change.
            if (Instance.ParentTask != null) {
                var state = Instance.ParentTask.State;
                if (state == WorkflowTaskStates.Done
                    || state == WorkflowTaskStates.Fail
                    || state == WorkflowTaskStates.Cancelled)
                    return;
            }

            if (Instance.TasksGroup != null) {
                var state = Instance.TasksGroup.State;
                if (state == WorkflowTaskStates.Done
                    || state == WorkflowTaskStates.Fail
                    || state == WorkflowTaskStates.Cancelled)
                    return;
            }
            object result;
            if ((Instance.State == WorkflowTaskStates.Available) && (Instance.Model != null)) {
                result = ModelExpressionCalculator.GetValue(Instance.Model.TaskExecutionCriteria, Instance);
                // Only a boolean false cancels the task; true, null or a non-boolean result lets
                // processing continue.
                if ((result is bool) && !((bool)result)) {
                    Instance.State = WorkflowTaskStates.Cancelled;
                    return;
                }
            }
            Instance.Document.UpdateCurrentStage();
            // Picks the first plan entry for this task's stage; later steps skip plan updates when
            // none exists.
            var plan = Instance.Document.Plan.FirstOrDefault(x => x.Stage == Instance.Stage);
            // The stage plan is closed once this task has left Available and Unknown and the plan
            // has no available tasks left.
            if (Instance.State != WorkflowTaskStates.Available &&
                Instance.State != WorkflowTaskStates.Unknown &&
                plan != null && plan.AvailableTask.Count <= 0) {
                plan.RealEndDate = DateTime.Now;
            }
            // A terminal state is copied to every child task.
            if (Instance.State == WorkflowTaskStates.Done || Instance.State == WorkflowTaskStates.Fail || Instance.State == WorkflowTaskStates.Cancelled) {
                foreach (IDocflowTask task in Instance.Tasks) {
                    task.State = Instance.State;
                }
            }
            if (Instance.State == WorkflowTaskStates.Done &&
                        Instance.TasksGroup != null &&
                        Instance.TasksGroup.IsSequential) {
                // In a sequential group, a Done with NeedNextStep false only sets the flag, so the
                // next item starts on the following Done.
                if (Instance.TasksGroup.NeedNextStep)
                    TaskHelper.ExecuteNextItem(Instance);
                else
                    Instance.TasksGroup.NeedNextStep = true;
            }
            // A parallel group becomes Done when no required item is still Available or Unknown;
            // pending optional items do not hold it open.
            if (Instance.State == WorkflowTaskStates.Done &&
                        Instance.TasksGroup != null &&
                        !Instance.TasksGroup.IsSequential &&
                        Instance.TasksGroup.TasksHierarchy.Count(x =>
                        (x.State == WorkflowTaskStates.Available ||
                        x.State == WorkflowTaskStates.Unknown) && x.IsRequired) <= 0) {
                Instance.TasksGroup.State = WorkflowTaskStates.Done;
            }
            if (Instance.State == WorkflowTaskStates.Available) {
                if (plan != null) {
                    // The plan's start time is overwritten each time a task in that stage becomes
                    // Available.
                    plan.RealStartDate = DateTime.Now;
                }
                if (Instance.Model != null && Instance.Model.SetDocumentStatus) {
                    Instance.Document.CurrentStatus = Instance.Model.DocumentStatus;
                }
                if (Instance.ExecutorType == ExecutorType.ExecuteAction) {
                    // CreateActionExecutor also stamps RealStartDate if it is unset.
                    Instance.CreateActionExecutor().DoExecute();
                }
            }
        }

        public void OnDeleting() {
            // Detaches the notes and the group before deletion; only entries that are IDocflowNote
            // are touched.
            foreach (IDocflowNote docflowNote in Instance.Notes.OfType<IDocflowNote>()) {
                docflowNote.Task = null;
            }
            Instance.TasksGroup = null;
        }

        public void AfterConstruction() {
            // A new task starts as Unknown, which AfterChange_State treats like Available when
            // checking plans and parallel groups.
            Instance.State = WorkflowTaskStates.Unknown;
            try { if (_projectInstance == null) { _projectInstance = Project.Instance; } } catch { }
        }
        private Project _projectInstance;
        public Project ProjectInstance {
            get { return _projectInstance; }
            set { _projectInstance = value; }
        }

        public IModelDocflowTask Model {
            // Resolved on each access by walking ModelId from the root node; null if the node is
            // absent or is not an IModelDocflowTask.
            get { return ModelEditorHelper.FindNodeByPath(Instance.ModelId, (ModelNode)DocflowModelHelper.GetRootNode(Instance)) as IModelDocflowTask; }
        }

        public ExecutorType ExecutorType {
            // Tasks without a model are treated as Manual, so they never run an action executor.
            get { return Instance.Model == null ? ExecutorType.Manual : Instance.Model.ExecutorType; }
        }

        public string GetHierarchyNodeName(string hierarchyName = null) {
            return Instance.Name;
        }

        public string GetHierarchyNodeFullName(string hierarchyName = null) {
            // Builds a dotted path from the group's full name; a group with full name "Doc.G" and
            // task "T" give "Doc.G.T". A parent task is not part of the path.
            if (Instance.TasksGroup != null) {
                return Instance.TasksGroup.GetHierarchyNodeFullName() + "." + Instance.Name;
            }
            return Instance.Name;
        }

        public IHierarchyNode GetHierarchyParent(string hierarchyName = null) {
            // Here the group takes precedence over the parent task, the reverse of the order in
            // Get_Parent.
            return Instance.TasksGroup ?? (IHierarchyNode)Instance.ParentTask;
        }

        public System.Collections.IList GetHierarchyChildren(string hierarchyName = null) {
            // Returns a new list, so changes to it do not alter TasksHierarchy.
            return Instance.TasksHierarchy.ToList();
        }
    }
}
