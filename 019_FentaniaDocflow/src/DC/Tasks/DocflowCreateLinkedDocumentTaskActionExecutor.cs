/*
 * Runs a workflow task that creates a document linked to the task's document. DoExecute works
 * without user input: it creates one document, or one per element of an iterated collection, fills
 * it from the InitProperties mapping and marks the task done. Execute pre-fills a
 * DocflowPropertiesHelper and hides values that need no user acceptance. It then either shows a
 * wizard or calls ControllerAccepting directly, which creates the document, copies the values in,
 * completes the task and opens the document. CreateDocument serves both paths and may reuse an
 * existing child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC;
using Fentania.BC.ToDoList;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.Model;
using Fentania.Model;

namespace Fentania.Docflow.DC.Tasks
{
    public class DocflowCreateLinkedDocumentTaskActionExecutor : ActionExecutor<IDocflowCreateLinkedDocumentTask>
    {
        public DocflowCreateLinkedDocumentTaskActionExecutor(IDocflowCreateLinkedDocumentTask task) : base(task)
        {
            // The text is read once and later used as a format string whose only argument is the
            // task name.
            _errorCreationDocument = CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "ErrorCreationDocument");
        }

        private readonly string _errorCreationDocument;

        public override void DoExecute()
        {
            // Works in the task's own object space, so the created documents, the task state
            // change and the final commit share one unit of work.
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(TaskOwner);
            var taskModel = (IModelDocflowCreateLinkedDocumentTask) TaskOwner.Model;
            // The iterator entry is left out because its value reaches each document through
            // CreateDocument instead. Entries with neither a source property nor an expression
            // have nothing to copy.
            var mapping = taskModel.InitProperties
                .Where(x => (x.CurrentProperty != null || !string.IsNullOrEmpty(x.Expression)) && x != taskModel.Iterator)
                .ToList();
            if (taskModel.Iterator != null)
            {
                // The iterator names a property of the task group. If the group has no property
                // with that name, a single document is created without any iterated value.
                var property = TaskOwner.TasksGroup.Properties.FirstOrDefault(x => x.Name == taskModel.Iterator.CurrentProperty.Id);
                if (property == null)
                {
                    var newDoc = CreateDocument(objectSpace);
                    SetDocumentProperties(newDoc, mapping, objectSpace);
                }
                else
                {
                    // Only an IList value is iterated; any other value, null included, creates no
                    // document, yet the task is still marked done below. Example: a list of three
                    // ids gives three CreateDocument calls, each setting the iterator's
                    // PropertyInNewObject to one id.
                    var collection = property.Value as System.Collections.IList;
                    if (collection != null)
                    {
                        foreach (var id in collection)
                        {
                            var newDoc = CreateDocument(objectSpace, taskModel.Iterator.PropertyInNewObject.Id, id);
                            SetDocumentProperties(newDoc, mapping, objectSpace);
                        }
                    }
                }
            }
            else
            {
                var newDoc = CreateDocument(objectSpace);
                SetDocumentProperties(newDoc, mapping, objectSpace);
            }
            //Task
            var workflowTask = objectSpace.GetObject(TaskOwner);
            workflowTask.State = WorkflowTaskStates.Done;
            objectSpace.CommitChanges();
            // Finalized is raised only after the commit returns; an exception from the commit
            // skips it.
            OnFinalized(new EventArgs());
        }

        /// <summary>
        /// Устанавливает для созданного документа значения согласно заданному маппингу.
        /// </summary>
        /// <param name="doc">Созданный документ.</param>
        /// <param name="mapping">Маппинг.</param>
        private void SetDocumentProperties(IDocflowSupport doc, IEnumerable<IModelDocflowInitItem> mapping, IObjectSpace oldObjectSpace)
        {
            // A null document comes from CreateDocument when the model is incomplete or the
            // created type is not IDocflowSupport.
            if (doc == null)
            {
                throw new UserFriendlyException(string.Format(_errorCreationDocument, TaskOwner.Name));
            }
            foreach (var map in mapping)
            {
                // Target properties are matched by name to the entry's PropertyInNewObject Id;
                // entries whose target is missing on the document are skipped without error.
                var newDocProperty = doc.Properties.FirstOrDefault(x => x.Name == map.PropertyInNewObject.Id);
                //Если найдено соответствующее поле создаваемого документа...
                if (newDocProperty != null)
                {
                    //если это фиксированное значение, то выставляем его
                    if (map.CurrentProperty == null)
                    {
                        // Entries without a source property take the expression's value, computed
                        // against the task.
                        newDocProperty.Value = ModelExpressionCalculator.GetValue(map.Expression, TaskOwner);
                    }
                    else
                    {
                        //иначе берём его из текущего задания.
                        var oldTask = oldObjectSpace.GetObject(TaskOwner);
                        var tasksGroup = (IDocflowTasksHierarchy) oldTask.TasksGroup;
                        var oldDocProperty = tasksGroup.Properties.FirstOrDefault(x => x.Name == map.CurrentProperty.Id);
                        // A source property missing from the task group writes null, replacing any
                        // value the schema generated.
                        newDocProperty.Value = oldDocProperty != null ? oldDocProperty.Value : null;
                    }
                }
            }
        }

        public override void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e)
        {
            // This object space is disposed here only on the no-dialog path; on the dialog path it
            // backs the detail view that is shown.
            var objectSpace = Application.CreateObjectSpace();
            var linkedDocument = ((IModelDocflowCreateLinkedDocumentTask) TaskOwner.Model).LinkedDocument;
            var obj = new DocflowPropertiesHelper(linkedDocument.Document)
            {
                CurrentSchema = linkedDocument.DocumentSchema.Id
            };
            // Unlike DoExecute, the iterator entry is not excluded here, so it is copied like any
            // other mapped property.
            var mapping = ((IModelDocflowCreateLinkedDocumentTask) TaskOwner.Model).InitProperties
                .Where(x => x.CurrentProperty != null || !string.IsNullOrEmpty(x.Expression))
                .ToList();
            //заполнение свойств (кроме помеченных как требующие подтверждения)
            foreach (var mappingItem in mapping)
            {
                var objProperty = obj.PropertiesList.Values.FirstOrDefault(x => x.Name == mappingItem.PropertyInNewObject.Id);
                if (objProperty != null)
                {
                    if (mappingItem.CurrentProperty == null)
                    {
                        objProperty.Value = ModelExpressionCalculator.GetValue(mappingItem.Expression, TaskOwner);
                    }
                    else
                    {
                        var tasksGroup = (IDocflowTasksHierarchy) objectSpace.GetObject(TaskOwner).TasksGroup;
                        var oldDocProperty = tasksGroup.Properties.FirstOrDefault(x => x.Name == mappingItem.CurrentProperty.Id);
                        objProperty.Value = oldDocProperty != null ? oldDocProperty.Value : null;
                    }
                }
            }
            //хардкод для skip-списка: этот список будет выброшен из объекта и записан отдельно.
            var listInspectionSpecification = mapping
                .Where(x => !x.NeedUserAcceptance)
                .Select(mappingItem => obj.PropertiesList.FirstOrDefault(property => property.Key == mappingItem.PropertyInNewObject.Id));
            // These values move from PropertiesList into NotVisibleProperties so the wizard does
            // not ask for them; ControllerAccepting adds them back before copying.
            foreach (var inspectionSpecification in listInspectionSpecification.Where(property => property.Value != null))
            {
                obj.PropertiesList.Remove(inspectionSpecification.Key);
                obj.NotVisibleProperties.Add(inspectionSpecification);
            }
            //вылетает диалог с просьбой подтвердить остальные необходимые свойства
            var dialog = FentaniaModule.CreateWizardDialogController(Application);
            dialog.Accepting += ControllerAccepting;
            // The wizard named NewDocument_Simple is used, and the view of its first page becomes
            // the dialog's detail view below.
            dialog.Model = Application.Model.Fentania().Wizards.GetWizard("NewDocument_Simple");
            dialog.CurrentObject = obj;
            //выводим диалог только в случае, если есть параметры для вывода
            if(obj.DynamicObject.DpoProperties.Count>0)
            {
                // ControllerAccepting runs when the user accepts the dialog, with the view shown
                // in the current window.
                e.ShowViewParameters.Controllers.Add(dialog);
                var detailView = Application.CreateDetailView(objectSpace, dialog.Model[0].View, false, obj);
                detailView.ViewEditMode = ViewEditMode.Edit;
                e.ShowViewParameters.CreatedView = detailView;
                e.ShowViewParameters.Context = dialog.Model.TemplateContext;
                e.ShowViewParameters.TargetWindow = TargetWindow.Current;
            }
            //если параметров для вывода в форму нет, просто продолжаем выполнение
            else
            {
                // Without a dialog, acceptance runs directly on the action's ShowViewParameters,
                // so the new document's view created there is what the action displays.
                ControllerAccepting(dialog, new DialogControllerAcceptingEventArgs(e.ShowViewParameters, e));
                objectSpace.Dispose();
            }
        }

        private void ControllerAccepting(object sender, DialogControllerAcceptingEventArgs e)
        {
            var controller = (WizardDialogController) sender;
            var obj = (DocflowPropertiesHelper) controller.CurrentObject;
            //защита от хулиганов, модифицировавших форму.
            string errorText;
            // Parameters are checked again on accept because the form values may have been
            // changed; a failure stops before any document is created.
            if (!WizardsViewController.CheckParameters(obj.DynamicObject, obj.DocumentTypeObject, obj.CurrentSchema, out errorText))
            {
                throw new UserFriendlyException(errorText);
            }
            // A fresh object space, separate from the one behind the dialog, holds the new
            // document and the task change.
            var objectSpace = Application.CreateObjectSpace();
            // No iterator value is passed, so this path always creates or reuses a single
            // document.
            var newDoc = CreateDocument(objectSpace);
            if (newDoc == null)
            {
                throw new UserFriendlyException(string.Format(_errorCreationDocument, TaskOwner.Name));
            }
            //заполняем необходимые поля
            var items = obj.DynamicObject.DpoProperties;
            // Items is the same collection as DpoProperties, so the hidden values are appended to
            // it and included in the copy loop that follows.
            items.AddRange(obj.NotVisibleProperties.Select(x => x.Value));
            foreach (var docflowParameter in obj.DynamicObject.DpoProperties.Values)
            {
                // Matching uses the exact property name.
                var newDocProperty = newDoc.Properties.FirstOrDefault(x => x.Name == docflowParameter.Name);
                if (newDocProperty != null)
                {
                    newDocProperty.Value = docflowParameter.Value;
                }
            }
            //Task
            var workflowTask = objectSpace.GetObject(TaskOwner);
            workflowTask.State = WorkflowTaskStates.Done;
            objectSpace.CommitChanges();
            // The view is built over this object space's instance of the new document and opened
            // as a root view.
            var newView = Application.CreateDetailView(objectSpace, objectSpace.GetObject(newDoc), true);
            e.ShowViewParameters.CreatedView = newView;
            OnFinalized(new EventArgs());
            //Обновим ObjectSpace контролов на форме
            if (Application.MainWindow != null && Application.MainWindow.View != null)
            {
                // The main window's view has its own object space, which is refreshed to show the
                // new document and the finished task.
                Application.MainWindow.View.ObjectSpace.Refresh();
            }
        }

        /// <summary>
        /// Returns null when the task model is missing, is not a linked-document task, or lacks a
        /// linked document or document type; callers turn null into a user-facing error.
        /// </summary>
        private IDocflowSupport CreateDocument(IObjectSpace objectSpace, string newDocumentProperty = "", object value = null)
        {
            if (TaskOwner.Model == null)
            {
                return null;
            }
            var model = TaskOwner.Model as IModelDocflowCreateLinkedDocumentTask;
            if (model == null)
            {
                return null;
            }
            if (model.LinkedDocument == null)
            {
                return null;
            }
            if (model.LinkedDocument.Document == null)
            {
                return null;
            }
            IDocflowSupport newDoc = null;
            // With duplicates disallowed, an existing child of this task's document with, if set,
            // the same schema is reused.
            var criteria = "[ParentDocument] = ?";
            // Example: with a schema set, the criteria becomes "[ParentDocument] = ? AND
            // [CurrentSchemaName] = ?", with the task's document and the schema Id as parameters.
            var criteriaParameters = new List<object> { objectSpace.GetObject(TaskOwner.Document) };
            if (model.LinkedDocument.DocumentSchema != null)
            {
                criteria += " AND [CurrentSchemaName] = ?";
                criteriaParameters.Add(model.LinkedDocument.DocumentSchema.Id);
            }
            if (!model.AllowDuplicates)
            {
                // A document created by an earlier call is already committed and matches the same
                // criteria. With an iterated list of three ids, only the first call creates a
                // document; later calls return it without setting their ids.
                newDoc = (IDocflowSupport)(objectSpace.FindObject(model.LinkedDocument.Document.ModelClass.TypeInfo.Type, CriteriaOperator.Parse(criteria, criteriaParameters.ToArray())));
            }
            if (newDoc == null)
            {
                var obj = objectSpace.CreateObject(model.LinkedDocument.Document.ModelClass.TypeInfo.Type);
                // Установка ссылки на новый объект.
                newDoc = obj as IDocflowSupport;
                if (newDoc == null)
                {
                    return null;
                }
                // Parent, name and generated content are set only on a newly created document,
                // with the schema from the model taking precedence over the current one.
                newDoc.ParentDocument = objectSpace.GetObject(TaskOwner.Document);
                newDoc.Name = model.LinkedDocument.Caption;
                if (model.LinkedDocument.DocumentSchema != null)
                {
                    newDoc.GenerateContentBySchema(model.LinkedDocument.DocumentSchema.Id);
                }
                else
                {
                    newDoc.GenerateContentByCurrentSchema();
                }
                // The iterated value is applied only to a newly created document, never to a
                // reused one.
                if (!string.IsNullOrEmpty(newDocumentProperty))
                {
                    var newDocProperty = newDoc.Properties.FirstOrDefault(x => x.Name == newDocumentProperty);
                    if (newDocProperty != null)
                    {
                        newDocProperty.Value = value;
                    }
                }
                // The first commit stores the document before Start runs on it, and the second
                // commits whatever Start changed.
                objectSpace.CommitChanges();
                newDoc.Start();
                objectSpace.CommitChanges();
            }
            return newDoc;
        }
    }
}
