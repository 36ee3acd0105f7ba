/*
 * Computes the steps a case task or case variant can point to. Both look up the enclosing task
 * group and offer its other tasks only when that group is sequential; otherwise the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.ToDoList;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowCaseTask))]
	public class IModelDocflowCaseTaskLogic
	{
		public static CalculatedModelNodeList<IModelDocflowTasksGroupMember> Get_AvailableSteps(IModelDocflowCaseTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowTasksGroupMember>();
			// The task's parent is the group's Tasks list, so the group is two levels up.
			var parent = instance.Parent.Parent as IModelDocflowTasksGroup;
			if (parent != null && parent.TasksGroupType == TasksGroupType.Sequential)
			{
				result.AddRange(parent.Tasks.Where(x => x != instance));
			}
			return result;
		}
	}

	[DomainLogic(typeof(IModelDocflowCaseVariant))]
	public class IModelDocflowCaseVariantLogic
	{
		public static CalculatedModelNodeList<IModelDocflowTasksGroupMember> Get_AvailableSteps(IModelDocflowCaseVariant instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowTasksGroupMember>();
			// A variant sits four levels below the group.
			var parent = instance.Parent.Parent.Parent.Parent as IModelDocflowTasksGroup;
			if (parent != null && parent.TasksGroupType == TasksGroupType.Sequential)
			{
				// The excluded member is the variant's grandparent, the task that owns it, not the
				// variant itself.
				result.AddRange(parent.Tasks.Where(x => x != instance.Parent.Parent));
			}
			return result;
		}
	}
}
