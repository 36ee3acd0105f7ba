/*
 * When a business operation is assigned, the task's init-property list is rebuilt with one item
 * per parameter of that operation, and the node is then refreshed.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.ToDoList;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;
using Fentania.Model;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowBusinessOperationTask))]
	public class IModelDocflowBusinessOperationTaskLogic
	{
		public static void Set_BusinessOperation(IModelDocflowBusinessOperationTask instance, IModelBusinessOperation value)
		{
			instance.SetValue("BusinessOperation", value);
			// Clearing first means assigning null leaves the list empty, and reassigning the same
			// operation discards any items edited since.
			instance.InitProperties.ClearNodes();
			if (value != null)
			{
				foreach (var boParameter in value.Parameters)
				{
					IModelDocflowInitItem item = instance.InitProperties.AddNode<IModelDocflowInitItem>();
					item.PropertyInNewObject = boParameter;
					item.Id = boParameter.Id + " = f(x)";
				}
			}
			NodeEvents.Refresh(instance);
		}
	}
}
