/*
 * Domain logic for a business operation task whose only member builds its executor:
 * CreateActionExecutor returns a new DocflowBusinessOperationTaskActionExecutor bound to this task
 * instance on each call.
 */
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.DC;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;


namespace Fentania.Docflow.DC.Tasks 
{
	[DomainLogic(typeof(IDocflowBusinessOperationTask))]
	public class IDocflowBusinessOperationTaskLogic : Fentania.DC.DomainLogicBase<IDocflowBusinessOperationTask>  
	{
        public IDocflowBusinessOperationTaskLogic(IDocflowBusinessOperationTask instance) : base(instance)
		{
		}

        public Fentania.ActionExecutor.IActionExecutor CreateActionExecutor()
        {      
            return new Fentania.Docflow.DC.Tasks.DocflowBusinessOperationTaskActionExecutor(
                Instance);
        }
    }
}
