/*
 * Domain logic for IDocflowPlan that supplies the plan's AvailableTask list and the current local
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.DC;

namespace Fentania.Docflow.DC {
    [DomainLogic(typeof(IDocflowPlan))]
    public class IDocflowPlanLogic : DomainLogicBase<IDocflowPlan> {
        public IDocflowPlanLogic(IDocflowPlan instance) : base(instance) { }

        /// <summary>
        /// Selects the tasks of the plan's document that are at the plan's stage and are in the
        /// WaitingForAction or Active state. The result is an empty list, not null, when the plan
        /// has no document.
        /// </summary>
        public IList<IDocflowTask> Get_AvailableTask() {
            var result = new List<IDocflowTask>();
            if (Instance.Document != null) {
                IEnumerable<IDocflowTask> availableTasks = Instance.Document.Tasks.Where(x => x.Stage == Instance.Stage && (x.State == WorkflowTaskStates.WaitingForAction || x.State == WorkflowTaskStates.Active));
                result.AddRange(availableTasks);
            }
            return result;
        }

        /// <summary>
        /// Read from the clock on each access and never stored.
        /// </summary>
        public DateTime CurrentDate {
            get { return DateTime.Now; }            
        }
    }
}
