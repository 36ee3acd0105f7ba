/*
 * Supplies runtime logic for workflow tasks: it builds an action executor bound to the task, gives
 * the current time, and reports the kind of the task's executor.
 */
using System;
using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;

namespace Fentania.BC.ToDoList.DC
{
    [DomainLogic(typeof(DCWorkflowTask))]
    public class DCWorkflowTaskLogic : DomainLogicBase<DCWorkflowTask>
    {
        private object _mainObject;

        public DCWorkflowTaskLogic(DCWorkflowTask instance) : base(instance) { }

        public object MainObject
        {
            get
            {
                return null;
            }
        }

        public IActionExecutor CreateActionExecutor()
        {
            return new ActionExecutor<DCWorkflowTask>(Instance);
        }

        public DateTime Get_CurrentDate()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Reads the executor's own kind, so a task whose Executor is null throws
        /// NullReferenceException here.
        /// </summary>
        public ExecutorType ExecutorType
        {
            get { return Instance.Executor.ExecutorType; }
        }
    }
}
