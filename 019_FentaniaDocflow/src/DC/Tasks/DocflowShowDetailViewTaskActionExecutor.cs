/*
 * Opens a detail view of one object named by a docflow task's model settings. Execute first checks
 * the task model and its parameters. It then evaluates the key expression against the task and
 * loads the object into a new object space. Finally it shows the object in the default window,
 * editable or read-only as the model says. Missing settings and failed lookups reach the user as
 * localized messages.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.ToDoList;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC.Tasks
{
    public class DocflowShowDetailViewTaskActionExecutor : ActionExecutor<IDocflowShowDetailViewTask>
    {
        /// <summary>
        /// Each localized text is read once, at construction, from the DocflowMessages node.
        /// </summary>
        private readonly String _noModelMessage;
        private readonly String _noAvailableParametersMessage;
        private readonly String _canNotGetObject;
        private IObjectSpace _newObjectSpace;

        public DocflowShowDetailViewTaskActionExecutor(IDocflowShowDetailViewTask task) : base(task)
        {
            _noModelMessage = CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", @"ShowFormTaskNoModelMessage");
            _noAvailableParametersMessage = CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", @"ShowFormTaskNoAvailableParametersMessage");
            _canNotGetObject = CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", @"CanNotGetObject");
        }
        public override void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e)
        {
            // Any model of another kind, or no model, gives the no-model message.
            var task = TaskOwner.Model as IModelDocflowShowDetailViewTask;
            if (task == null)
                throw new UserFriendlyException(_noModelMessage);
            if (String.IsNullOrWhiteSpace(task.ObjectKeyValue) || task.ObjectType == null)
                throw new UserFriendlyException(_noAvailableParametersMessage);
            _newObjectSpace = Application.CreateObjectSpace();
            if (_newObjectSpace == null)
                return;

            object objectByKey;
            try
            {
                // ObjectKeyValue holds an expression rather than a literal key. Its result is cast
                // to string, so a non-string result throws and is handled below.
                var objectKeyValue = (string)ModelExpressionCalculator.GetValue(task.ObjectKeyValue, TaskOwner);
                var key = _newObjectSpace.GetObjectKey(task.ObjectType.TypeInfo.Type, objectKeyValue);
                objectByKey = _newObjectSpace.GetObjectByKey(task.ObjectType.TypeInfo.Type, key);
            }
            catch (Exception ex)
            {
                    // The new object space is disposed and the field cleared before the error is
                    // raised, with the exception text after a line break.
                    _newObjectSpace.Dispose();
                    _newObjectSpace = null;
                    throw new UserFriendlyException(_canNotGetObject + '\n' + ex);
            }

            // The view is created as a root view over the new object space, with the object taken
            // from that same space.
            var detailView = Application.CreateDetailView(_newObjectSpace, task.View, true, _newObjectSpace.GetObject(objectByKey));
            detailView.ViewEditMode = task.AllowEditObject ? ViewEditMode.Edit : ViewEditMode.View;
            e.ShowViewParameters.CreatedView = detailView;
            e.ShowViewParameters.TargetWindow = TargetWindow.Default;
            e.ShowViewParameters.Context = TemplateContext.View;
            Application.ShowViewStrategy.ShowView(e.ShowViewParameters, new ShowViewSource(null, null));
            // The view has already been shown directly, so clearing it leaves nothing for later
            // handling of ShowViewParameters to show again.
            e.ShowViewParameters.CreatedView = null;
        }
    }
}
