/*
 * Runs a case task: each case variant's expression is evaluated against the task's document, and
 * the first one that yields boolean true is taken. A matching variant with a next step, or else
 * the default case, has its task generated in the same group, and NeedNextStep is cleared. The
 * case task is then marked Finished either way, unless its model is not a case task model, in
 * which case nothing happens.
 */
using System.Security.Principal;
using Fentania.BC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using DevExpress;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Data.Filtering;

using DevExpress.ExpressApp;
using DevExpress.Utils;
using DevExpress.Persistent.Base;
using Fentania.BC.Model;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.BusinessOperations;
using Fentania.Docflow;
using Fentania.Base;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.Model;
using Fentania.Docflow.DC.Tasks;

namespace Fentania.Docflow.DC.Tasks
{
    public class DocflowCaseTaskActionExecutor : ActionExecutor<IDocflowCaseTask>
    {
        public DocflowCaseTaskActionExecutor(IDocflowCaseTask task)
            : base(task)
        {
        }
        public override void DoExecute()
        {
            var task = TaskOwner.Model as IModelDocflowCaseTask;
            if(task == null)
                return;
			// Non-boolean results, null among them, count as false; a matching variant without a
			// NextStep falls through to the default case.
			var variant = task.CaseVariants.FirstOrDefault(x =>
															 {
																 var value = ModelExpressionCalculator.GetValue(x.Expression,
																												 TaskOwner.Document);
																 return value is bool && (bool) value;
															 });
			if(variant != null && variant.NextStep != null)
			{
				TaskHelper.GenerateNewTask(TaskOwner.TasksGroup, variant.NextStep);
			
				TaskOwner.TasksGroup.NeedNextStep = false;
			}else if(task.DefaultCase != null)
			{
				TaskHelper.GenerateNewTask(TaskOwner.TasksGroup, task.DefaultCase);
				TaskOwner.TasksGroup.NeedNextStep = false;
			}
            TaskOwner.State = WorkflowTaskStates.Finished;
        }
    }
}
