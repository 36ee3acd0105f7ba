/*
 * Business logic for a docflow document: it picks the document's schema when the document is
 * created and builds its signatures, properties, task groups and plan entries from that schema. It
 * also computes derived values such as the state text, the current stage and the list of active
 * tasks, and it handles deletion and the parent/child hierarchy. Most members run through the
 * Instance accessor, and several call back into the document (for example CreateTasks and
 * CreateTasksGroup), so the order of these calls decides what the document holds. The schema name
 * set in AfterConstruction must be in place before GenerateContentByCurrentSchema or CreateTasks
 * can produce anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.Base;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.DC;
using Fentania.Docflow.DC;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.DC.Tasks;
using Fentania.Docflow.Model;
using Fentania.Model;

namespace Fentania.Docflow {
    /// <summary>
    /// The DomainLogic attribute binds this class to IDocflowSupport, so its Get_ methods supply
    /// values for that interface's properties and its other public methods back the interface's
    /// methods.
    /// </summary>
    [DomainLogic(typeof(IDocflowSupport))]
    public class IDocflowSupportLogic : DomainLogicBase<IDocflowSupport> {
        /// <summary>
        /// Stays null if reading Project.Instance throws, both here and in AfterConstruction; after
        /// that it can only be replaced with a non-null value through ProjectInstance.
        /// </summary>
        private Project _projectInstance;
        public IDocflowSupportLogic(IDocflowSupport instance)
            : base(instance) {
            // Any exception from Project.Instance is swallowed, so creating the logic never fails
            // because no project is available.
            try {
                if(_projectInstance == null) {
                    _projectInstance = Project.Instance;
                }
            }
            catch {
                //Ignore
            }
        }
        #region Property Getters
        public string Get_Id() {
            return InstanceId.ToString();
        }
        public IList<IDocflowDocumentVersion> Get_Versions() {
            // Queries the object space for versions whose Document is this instance, instead of
            // reading a collection on the document.
            return ObjectSpace.GetObjects<IDocflowDocumentVersion>(CriteriaOperator.Parse("[Document] = ?", Instance)).ToList();
        }
        public IModelDocflowSchema Get_CurrentSchema() {
            // Returns null if there is no model or no schema name; otherwise returns the first
            // schema whose Id equals the stored name, or null if none matches.
            if(Instance.Model == null || string.IsNullOrEmpty(Instance.CurrentSchemaName))
                return null;
            return Instance.Model.Schemas.FirstOrDefault(x => x.Id == Instance.CurrentSchemaName);
        }
        public IModelDocflowDocument Model {
            get {
                // Matches the document node whose model class has the same type info as the
                // runtime type of the instance; returns null if no node matches.
                return DocflowModelHelper.GetRootNode(Instance).Fentania().Docflow().Documents.FirstOrDefault(
                    x => x.ModelClass != null && x.ModelClass.TypeInfo == XafTypesInfo.Instance.FindTypeInfo(Instance.GetType()));

            }
        }
        public IList<IDocflowTasksHierarchy> Get_TasksHierarchies() {
            return Instance.TasksGroups.OfType<IDocflowTasksHierarchy>().ToList();
        }
        public void Start() {
            // Changes made by StartExecution are committed at once, so starting a document also
            // saves it.
            TaskHelper.StartExecution(Instance);
            ObjectSpace.CommitChanges();
        }
        public string Get_CurrentState() {
            // Only signatures flagged for the document state that have been viewed are included;
            // any status other than Yes is shown with the No caption.
            var stateItems = Instance.Signatures.Where(y=>y.ShowInDocumentState).Where(x => x.SignatureStatus != SignatureStatus.NotViewed).Select(z => z.Name + " - " + CaptionHelper.GetLocalizedText(@"Enums\" + typeof(SignatureStatus).FullName, z.SignatureStatus == SignatureStatus.Yes ? @"Yes" : @"No")).ToList();
            if(!stateItems.Any())
                return string.Empty;
            // The fold puts each later item in front, so the items A, B and C become "C; B; A",
            // the reverse of signature order.
            return stateItems.Aggregate((s, s1) => s1 + "; " + s);
        }
        public IList<IDocflowTask> Get_ToDoList() {
            // Only active tasks are returned; tasks nested in task groups count only if they also
            // appear in Instance.Tasks.
            return Instance.Tasks.Where(x => x.State == WorkflowTaskStates.Active).ToList();
        }
        public IList<IDocflowTask> Get_Tasks() {
            var tasks = new List<IDocflowTask>();
            foreach(var tasksGroup in Instance.TasksGroups) {
                TasksSearch(tasksGroup, tasks);
            }
            return tasks;
        }
        /// <summary>
        /// Collects tasks depth first: a group's own tasks are added before the tasks of its nested
        /// groups, so the list follows the group tree.
        /// </summary>
        void TasksSearch(IDocflowTasksGroup tasksGroup, IList<IDocflowTask> list) {
            foreach(var task in tasksGroup.Tasks) {
                list.Add(task);
            }
            foreach(var childTasksGroup in tasksGroup.TasksGroups) {
                TasksSearch(childTasksGroup, list);
            }
        }
        public void UpdateCurrentStage() {
            // With active tasks, the stage is their non-empty stages joined by spaces (for example
            // "Review Approval"), or an empty string if none has a stage; with no active tasks,
            // the schema's end stage is used.
            if(Instance.ToDoList.Count > 0)
                Instance.CurrentStage = Instance.ToDoList.Any(z => !String.IsNullOrEmpty(z.Stage)) ?
                    Instance.ToDoList.Select(x => x.Stage).Where(z => !String.IsNullOrEmpty(z)).Aggregate((s1, s2) => s1 + " " + s2) : String.Empty;
            else
                Instance.CurrentStage = Instance.CurrentSchema.EndStage;
        }
        #endregion
        #region Domain Logic
        public void AfterConstruction() {
            // The creator is the current user loaded into this object space; if that user is not a
            // DCWorkflowParticipant, the cast gives null.
            Instance.Creator = ObjectSpace.GetObject<DCWorkflowParticipant>(SecuritySystem.CurrentUser as DCWorkflowParticipant);
            // A new document starts as Draft, the status in which it may be edited.
            StatusHelper.InitObject(Instance);
            if(Instance.Model != null) {
                // The schema is chosen in order: the result of the default schema expression, then
                // the model's DefaultSchema, then the first schema listed.
                if(string.IsNullOrEmpty(Instance.CurrentSchemaName) && !string.IsNullOrEmpty(Instance.Model.DefaultSchemaExpression)) {
                    var schemaName = ModelExpressionCalculator.GetValue(Instance.Model.DefaultSchemaExpression, Instance);
                    // The expression result is used only if it is a string that names an existing
                    // schema, so a wrong or non-string result falls through to the defaults.
                    if(schemaName is string && Instance.Model.Schemas.Any(x => x.Id == (string)schemaName)) {
                        Instance.CurrentSchemaName = (string)schemaName;
                    }
                }
                if(string.IsNullOrEmpty(Instance.CurrentSchemaName)) {
                    if(Instance.Model.DefaultSchema != null) {
                        Instance.CurrentSchemaName = Instance.Model.DefaultSchema.Id;
                    }
                    else {
                        var defaultSchema = Instance.Model.Schemas.FirstOrDefault();
                        if(defaultSchema != null) {
                            Instance.CurrentSchemaName = defaultSchema.Id;
                        }
                    }
                }
                // The document name is set to the schema name, so it is empty if no schema could
                // be chosen.
                Instance.Name = Instance.CurrentSchemaName;
                // If the model defines no schemas, CurrentSchema is null here and the stage is
                // left unset.
                if(Instance.CurrentSchema != null)
                    Instance.CurrentStage = Instance.CurrentSchema.StartStage;
            }

            try {
                if(_projectInstance == null) {
                    _projectInstance = Project.Instance;
                }
            }
            catch {
                //Ignore
            }
        }
        /// <summary>
        /// Calls the document's GenerateContentByCurrentSchema after setting the name, so the
        /// content follows the schema just chosen.
        /// </summary>
        public void GenerateContentBySchema(string schemaName) {
            Instance.CurrentSchemaName = schemaName;
            Instance.GenerateContentByCurrentSchema();
        }
        public void GenerateContentByCurrentSchema() {
            if(Instance.Model != null) {
                var signatureNumber = 0;
                // Signatures are added only if the document has none, so running this again does
                // not duplicate them; template signatures are skipped and the rest get numbers 0,
                // 1, 2 in schema order.
                if(Instance.Signatures.Count <= 0) {
                    var signatures = Instance.CurrentSchema.Signatures().Where(x => !x.IsTemplate);
                    foreach(var signature in signatures)
                        TaskHelper.AddSignature(ObjectSpace, signature, Instance, signatureNumber++, null);
                }
                TaskHelper.CreateProperties(ObjectSpace, Instance.CurrentSchema.Properties, null, Instance, null);
                Instance.CreateTasks();
                foreach(var stage in Instance.CurrentSchema.PlanItems()) {
                    var plan = ObjectSpace.CreateObject<IDocflowPlan>();
                    plan.Stage = stage;
                    plan.Document = Instance;
                    // The expected start is the earliest start among the schema's tasks, and the
                    // end is the latest start plus deadline; because these do not depend on the
                    // stage, every plan entry gets the same dates.
                    var expectedStartDate = Instance.CurrentSchema.Tasks.Select(x => TaskHelper.SetDate(null, x.ExpectedStart, true, null, Instance)).Min();
                    var expectedEndDate = Instance.CurrentSchema.Tasks.Select(x => TaskHelper.SetDate(TaskHelper.SetDate(null, x.ExpectedStart, true, null, Instance), (x.Deadline), false, null, Instance)).Max();
                    // A null Min or Max, from no tasks or no computed dates, leaves the plan's
                    // date unchanged.
                    if(expectedStartDate.HasValue)
                        plan.ExpectedStartDate = expectedStartDate;
                    if(expectedEndDate.HasValue)
                        plan.ExpectedEndDate = expectedEndDate;
                }
            }
        }
        #endregion
        public Project ProjectInstance {
            get {
                return _projectInstance;
            }
            set {
                // A null value is rejected, so once the field is set it cannot be cleared through
                // this property.
                if(value == null) {
                    throw new ArgumentNullException("value");
                }

                _projectInstance = value;
            }
        }
        #region DeletingLogic
        public void OnDeleting() {
            if(ObjectSpace == null)
                return;
            //DELETING ALL VERSIONS
            ObjectSpace.Delete(Instance.Versions);

            // If no model node matches the document, linked documents are neither deleted nor
            // detached.
            if(Model != null) {
                if(Model.RemoveLinkedDocuments) {
                    ObjectSpace.Delete(Instance.LinkedDocuments);
                }
                else {
                    // Linked documents are kept but detached, so they become roots of the
                    // hierarchy.
                    foreach(var child in Instance.LinkedDocuments) {
                        child.ParentDocument = null;
                    }
                }
            }
        }
        #endregion
        public void CreateTasks() {
            if(Instance.Model == null || Instance.CurrentSchema == null || Instance.CurrentSchema.Tasks.Count == 0)
                return;
            // In a parallel schema a task group is created for every non-template item; otherwise
            // only the first non-template item gets one, and a sequential schema whose items are
            // all templates gets none.
            if(Instance.CurrentSchema.Tasks.IsParallel) {
                foreach(var tasksGroup in Instance.CurrentSchema.Tasks.Where(x => !x.IsTemplate)) {
                    // Repository links are resolved to their shared definition, so the group is
                    // built from the repository item rather than from the link node.
                    if(tasksGroup is IModelDocflowSchemaRepositoryItemLink) {
                        Instance.CreateTasksGroup(((IModelDocflowSchemaRepositoryItemLink)tasksGroup).RepositoryItem.Definition);
                    }
                    else if(tasksGroup is IModelDocflowTasksGroup) {
                        Instance.CreateTasksGroup((IModelDocflowTasksGroup)tasksGroup);
                    }
                }
            }
            else {
                var modelTasksGroupMember = Instance.CurrentSchema.Tasks.FirstOrDefault(x => !x.IsTemplate);
                if(modelTasksGroupMember is IModelDocflowSchemaRepositoryItemLink) {
                    Instance.CreateTasksGroup(((IModelDocflowSchemaRepositoryItemLink)modelTasksGroupMember).RepositoryItem.Definition);
                }
                else if(modelTasksGroupMember is IModelDocflowTasksGroup) {
                    Instance.CreateTasksGroup((IModelDocflowTasksGroup)modelTasksGroupMember);
                }
            }
        }
        public IDocflowTasksGroup CreateTasksGroup(IModelDocflowTasksGroup tasksGroup) {
            IDocflowTasksGroup newTasksGroup = ObjectSpace.CreateObject<IDocflowTasksGroup>();
            newTasksGroup.Name = tasksGroup.TasksGroupName;
            // The model node path is stored so that the persisted group can be traced back to its
            // model node.
            newTasksGroup.ModelId = ModelEditorHelper.GetModelNodePath((ModelNode)tasksGroup);
            newTasksGroup.Document = Instance;
            newTasksGroup.State = WorkflowTaskStates.Inactive;
            newTasksGroup.Description = ModelExpressionCalculator.GetValue(tasksGroup.Description, Instance).ToString();
            // The group takes the document's current counter value and the counter then goes up by
            // one: with a value of 3, this group gets 3 and the next gets 4.
            newTasksGroup.Priority = Instance.NewTaskPriority++;
            newTasksGroup.ExpectedStartDate = TaskHelper.SetDate(null, tasksGroup.ExpectedStart, true, null, Instance);
            // The end date is computed from the start date just set plus the deadline, and the
            // notification date is then measured from that end date, so the order of these three
            // lines matters.
            newTasksGroup.ExpectedEndDate = TaskHelper.SetDate(newTasksGroup.ExpectedStartDate, tasksGroup.Deadline, false, null, Instance);
            newTasksGroup.NotificationDate = TaskHelper.SetDate(null, tasksGroup.NotificationDate, false, null, Instance, newTasksGroup.ExpectedEndDate, true);
            Instance.TasksGroups.Add(newTasksGroup);
            return newTasksGroup;
        }
        #region Hierarchy Methods
        public string GetHierarchyNodeName(string hierarchyName = null) {
            return Instance.Name;
        }
        public string GetHierarchyNodeFullName(string hierarchyName = null) {
            // Builds a dotted path through the parents by recursion, for example
            // "Contract.Annex.Draft"; the hierarchyName argument is ignored here and in the other
            // hierarchy methods.
            return Instance.ParentDocument != null ? Instance.ParentDocument.GetHierarchyNodeFullName() + @"." + Instance.Name : Instance.Name;
        }
        public IHierarchyNode GetHierarchyParent(string hierarchyName=null) {
            return Instance.ParentDocument;
        }
        public IList GetHierarchyChildren(string hierarchyName=null) {
            // The children are the document's linked documents, copied into a new list.
            return Instance.LinkedDocuments.ToList();

        }
        #endregion
    }
}
