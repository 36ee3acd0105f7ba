/*
 * Turns a task that creates other tasks from a template into those tasks, through an interactive
 * path (Execute) and a silent path (DoExecute). Execute collects the template's mapped properties,
 * fills them from expressions or from the owner document, and shows only those needing user
 * acceptance in a modal dialog. Accepting writes the values back to the document, creates and
 * starts the new task, completes the owner and commits. DoExecute skips the dialog and can create
 * one task per item of an iterator collection. Execute and DialogControllerAccepting share the
 * object space and properties helper stored in fields, so Execute must run first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using static DevExpress.Persistent.Base.Tracing;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.ActionExecutor;
using Fentania.BC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC.Tasks
{
    public class DocflowCreateByTemplateTaskActionExecutor : ActionExecutor<IDocflowCreateByTemplateTask>
    {
        /// <summary>
        /// Created in Execute and reused by DialogControllerAccepting, so the document edits, the
        /// new task and the owner's completion are all committed together in that one space.
        /// </summary>
        private IObjectSpace _objectSpace;
        /// <summary>
        /// Holds the dialog's object and the hidden values between Execute and the accept handler.
        /// </summary>
        private PropertiesHelper _propertiesHelper;

        public DocflowCreateByTemplateTaskActionExecutor(IDocflowCreateByTemplateTask task) : base(task) { }

        /// <summary>
        /// The model node of the task or group to create, read from the owner's model; the cast
        /// fails if that model is not a create-by-template task model.
        /// </summary>
        private IModelDocflowTasksGroupMember Template
        {
            get { return ((IModelDocflowCreateByTemplateTask) TaskOwner.Model).Template; }
        }

        public override void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e)
        {
            // Only regular task groups may create by template; any other group type stops the
            // action with a localized message before anything is created.
            if (TaskOwner.TasksGroup.Model.TasksGroupType != TasksGroupType.Regular)
            {
                throw new UserFriendlyException(
                    CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "TemplateCreationError"));
            }
            _objectSpace = Application.CreateObjectSpace();

            // Keeps only init items that have a source, either a document property to copy or an
            // expression to evaluate; items with neither are ignored everywhere below.
            var mapping = ((IModelDocflowCreateByTemplateTask)TaskOwner.Model).InitProperties.Where(x => x.CurrentProperty != null || !string.IsNullOrEmpty(x.Expression)).ToList();
            // Template properties that have an init item are collected
            // here. The dialog starts from the task group's current values and editability for
            // these properties.
            var properties = Template != null ? Template.LocalProperties.Where(x => mapping.Any(z => x.Id == z.PropertyInNewObject.Id)) : null;
            // Takes the task group's current properties that match the template properties,
            // keeping each one's type and value, and makes it editable only when the group
            // property is not read-only.
            var collectedProperties =
                TaskOwner.TasksGroup.Properties
                    .Where(x => properties != null && properties.Any(z => z.Id == x.Name))
                    .Select(
                        property =>
                            new DynamicProperty(property.Name, property.PropertyType, property.Value,
                                !property.IsReadOnly)).ToList();
            var dynamicList = new DynamicPropertyList(collectedProperties);
            if (Template != null)
            {
                // Overwrites the group value with the mapped source, so the dialog opens with the
                // source value rather than the group's.
                foreach (var map in mapping)
                {
                    var value =
                        dynamicList.Values.FirstOrDefault(
                            x => x.Name == map.PropertyInNewObject.Id);
                    if (value != null)
                    {
                        if (map.CurrentProperty == null)
                        {
                            value.Value = ModelExpressionCalculator.GetValue(map.Expression, TaskOwner);
                        }
                        else
                        {
                            // Reads the document of the owner as loaded into the new object space;
                            // a missing source property yields null.
                            IDocflowProperty sourceProperty = _objectSpace.GetObject(TaskOwner).Document.Properties.FirstOrDefault(x => x.Name == map.CurrentProperty.Id);
                            value.Value = sourceProperty != null ? sourceProperty.Value : null;
                        }
                    }
                }
            }
            var notVisibleProperties =
                new List<KeyValuePair<string, IDynamicProperty>>();

            // Items that do not need user acceptance are moved out of the dialog; a key with no
            // match returns a default pair whose Value is null, and the last filter drops it.
            var forRemove =
                mapping
                    .Where(mappingItem => !mappingItem.NeedUserAcceptance)
                    .Select(mappingItem => dynamicList.FirstOrDefault(x => x.Key == mappingItem.PropertyInNewObject.Id))
                    .Where(property => property.Value != null);

            foreach (var keyValuePair in forRemove)
            {
                dynamicList.Remove(keyValuePair.Key);
                notVisibleProperties.Add(keyValuePair);
            }

            // Wraps the remaining, visible properties in an object the detail view can edit.
            var dpo = DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(dynamicList);

            _propertiesHelper = new PropertiesHelper(dpo);
            // Hidden values travel with the helper so the accept handler can still write them to
            // the document.
            _propertiesHelper.NotVisibleProperties.AddRange(notVisibleProperties);

            var defaultDialogController = new DialogController();
            defaultDialogController.AcceptAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "OK");
            defaultDialogController.CancelAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Cancel");
            defaultDialogController.Accepting += DialogControllerAccepting;
            // With at least one visible property the dialog is shown as a modal popup; accepting
            // it fires DialogControllerAccepting.
            if (dpo.DpoProperties.Count > 0)
            {
                var pDetailView = Application.CreateDetailView(_objectSpace, _propertiesHelper, true);
                pDetailView.ViewEditMode = ViewEditMode.Edit;
                pDetailView.Closed += DetailViewClosed;
                e.ShowViewParameters.CreatedView = pDetailView;
                e.ShowViewParameters.Controllers.Add(defaultDialogController);
                e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
                e.ShowViewParameters.Context = TemplateContext.PopupWindow;
            }
            else
            { 
                // With nothing to show, acceptance runs at once on the same show-view parameters,
                // with no dialog.
                DialogControllerAccepting(defaultDialogController, new DialogControllerAcceptingEventArgs(e.ShowViewParameters, e));
            }
        }

        private void DialogControllerAccepting(object sender, DialogControllerAcceptingEventArgs e)
        {
            var defaultDialogController = (DialogController) sender;
            // Unsubscribed first so the handler acts once per controller.
            defaultDialogController.Accepting -= DialogControllerAccepting;
            var task = _objectSpace.GetObject<IDocflowCreateByTemplateTask>(TaskOwner);
            var dynamicPropertyList = _propertiesHelper.DynamicProperties.DpoProperties;
            // Merges the hidden values into the dialog list, so the document receives both edited
            // and hidden values; dialog properties without a same-named document property are
            // skipped.
            dynamicPropertyList.AddRange(_propertiesHelper.NotVisibleProperties.Select(x => x.Value));

            foreach (var property in dynamicPropertyList)
            {
                var entityProperty =
                    task.Document.Properties.FirstOrDefault(x => x.Name == property.Value.Name);
                if (entityProperty != null)
                {
                    entityProperty.Value = property.Value.Value;
                }
            }

            // The new task is made only after the document holds the accepted values, and before
            // the owner is marked completed.
            var createdElement = CreateByTemplate(_objectSpace);
            ExecuteCreatedTask(createdElement);
            _objectSpace.GetObject<IDocflowCreateByTemplateTask>(TaskOwner).State = WorkflowTaskStates.Completed;
            _objectSpace.CommitChanges();
            DetailViewClosed(null, null);
        }

        /// <summary>
        /// Refreshes the main window once the dialog closes (or, called without a view, once the
        /// tasks are made), so it shows the new tasks.
        /// </summary>
        private void DetailViewClosed(object sender, EventArgs e)
        {
            var view = sender as DetailView;
            if (view != null) view.Closed -= DetailViewClosed;
            if (Application.MainWindow.View != null)
                Application.MainWindow.View.ObjectSpace.Refresh();
        }

        /// <summary>
        /// Runs without a dialog in the owner's own object space and does not commit; the owner is
        /// completed and OnFinalized raised afterwards.
        /// </summary>
        public override void DoExecute()
        {
            if (TaskOwner.TasksGroup.Model.TasksGroupType != TasksGroupType.Regular)
            {
                // For a non-regular group this path only logs the error and returns, leaving the
                // owner's state unchanged.
                Tracer.LogVerboseText("Creating tasks by template: "+ TaskOwner.ModelId, new object[0]);
                Tracer.LogVerboseText(CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "TemplateCreationError"), new object[0]);
                return;
            }
            
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(TaskOwner);
            var taskModel = (IModelDocflowCreateByTemplateTask) TaskOwner.Model;
            // The iterator item is excluded from the mapping because it sets each new task from
            // one collection item rather than from a fixed source.
            var mapping = taskModel.InitProperties
                .Where(x => x.CurrentProperty!=null || !string.IsNullOrEmpty(x.Expression))
                .Where(x => taskModel.Iterator != x).ToList();
            if (taskModel.Iterator != null)
            {
                // Looks up the iterator's source among the task group properties, not among the
                // document properties.
                var property = TaskOwner.TasksGroup.Properties.FirstOrDefault(x => x.Name == taskModel.Iterator.CurrentProperty.Id);
                if (property != null)
                {
                    var collection = property.Value as IList;
                    // For example, a list of three items creates three tasks, each with the
                    // iterator's target property set to one item; a null, non-list or empty value
                    // creates no task.
                    if (collection != null && collection.Count > 0)
                    {
                        foreach (var createdTask in from object collectionItem in collection
                            select CreateByTemplate(objectSpace,
                                taskModel.Iterator.PropertyInNewObject.Id, collectionItem))
                        {
                            // Mapped values are applied only when the template describes a single
                            // task, since only tasks have local properties.
                            if (Template is IModelDocflowTask)
                            {
                                SetTaskProperties((IDocflowTask)createdTask, mapping, objectSpace);
                            }
                            ExecuteCreatedTask(createdTask);
                        }
                    }
                }
                else
                {
                    // If the group has no such property, one task is created as if there were no
                    // iterator.
                    var createdTask = CreateByTemplate(objectSpace);
                    ExecuteCreatedTask(createdTask);
                }
            }
            else
            {
                var createdTask = CreateByTemplate(objectSpace);
                ExecuteCreatedTask(createdTask);
            }
            TaskOwner.State = WorkflowTaskStates.Completed;
            OnFinalized(new EventArgs());
        }

        /// <summary>
        /// Fills a created task's local properties from the mapping, evaluating expressions against
        /// the owner or copying document values; properties without a same-named entry are left
        /// unchanged.
        /// </summary>
        private void SetTaskProperties(IDocflowTask createdTask, IEnumerable<IModelDocflowInitItem> mapping,
            IObjectSpace objectSpace)
        {
            var properties = createdTask.LocalProperties;
            foreach (var map in mapping)
            {
                var prop =
                    properties.FirstOrDefault(x => x.Name == map.PropertyInNewObject.Id);
                if (prop != null)
                {
                    if (map.CurrentProperty == null)
                    {
                        prop.Value = ModelExpressionCalculator.GetValue(map.Expression, TaskOwner);
                    }
                    else
                    {
                        IDocflowProperty sourceProperty = objectSpace.GetObject(TaskOwner).Document.Properties.FirstOrDefault(x => x.Name == map.CurrentProperty.Id);
                        prop.Value = sourceProperty != null ? sourceProperty.Value : null;
                    }
                }
            }
        }
        /// <summary>
        /// Asks the owner's task group to build the element from the template; without a template
        /// or a group the element stays null.
        /// </summary>
        private IDocflowTasksHierarchy CreateByTemplate(IObjectSpace objectSpace, string newTaskProperty = "", object value = null)
        {
            var task = objectSpace.GetObject(TaskOwner);

            IDocflowTasksHierarchy element = null;
            if (Template != null && task.TasksGroup != null)
            {
                element = task.TasksGroup.CreateTaskByTemplate(Template);
            }
            // Used only by the iterator path, which sets one local property of the new task to the
            // collection item.
            if (!string.IsNullOrEmpty(newTaskProperty) && element is IDocflowTask)
            {
                var prop = ((IDocflowTask)element).LocalProperties.FirstOrDefault(x => x.Name == newTaskProperty);
                if (prop!=null)
                {
                    prop.Value = value;
                }
            }
            // The executor is assigned from the template.
            TaskHelper.SetExecutor(element, Template, objectSpace);
            return element;
        }
        /// <summary>
        /// Starts a created element; a null element is ignored.
        /// </summary>
        private void ExecuteCreatedTask(IDocflowTasksHierarchy createdElement)
        {
            if (createdElement != null)
            {
                createdElement.State = WorkflowTaskStates.InProgress;
                if (createdElement is IDocflowTask)
                {
                    var createdTask = (IDocflowTask) createdElement;
                    // A task whose executor is Self runs its own executor at once, so its
                    // DoExecute may in turn create and run further tasks before this call returns.
                    if (createdTask.ExecutorType == ExecutorType.Self)
                        createdTask.CreateActionExecutor().DoExecute();

                }
                else
                {
                    return;
                }
            }
            return;
        }

    }

    /// <summary>
    /// Not stored in the database; the dialog's detail view is built for this object.
    /// </summary>
    [NonPersistent]
    public class PropertiesHelper
    {
        private readonly List<KeyValuePair<string, IDynamicProperty>> _notVisibleProperties;
        public PropertiesHelper(DynamicPropertiesObject dpo)
        {
            DynamicProperties = dpo;
            _notVisibleProperties = new List<KeyValuePair<string, IDynamicProperty>>();
        }

        public DynamicPropertiesObject DynamicProperties { get; set; }

        /// <summary>
        /// Hidden from the view, so these values are carried to the accept handler without being
        /// shown to the user.
        /// </summary>
        [Browsable(false)]
        public List<KeyValuePair<string, IDynamicProperty>> NotVisibleProperties
        {
            get
            {
                return _notVisibleProperties;
            }
        }
        }
}
