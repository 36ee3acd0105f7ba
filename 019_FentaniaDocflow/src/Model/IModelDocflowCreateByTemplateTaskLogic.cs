/*
 * Domain logic for the create-by-template task. Choosing a template rebuilds the init-property
 * list from the template's local properties. Choosing an iterator forces the executor type to
 * CollectionItem, and other executor types are ignored while an iterator is set. Iterators are
 * offered from init items whose current property is a collection property, and templates from the
 * template tasks of the enclosing group.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.ToDoList;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;
using Fentania.Model;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowCreateByTemplateTask))]
	public class IModelDocflowCreateByTemplateTaskLogic
	{
		public static void Set_Template(IModelDocflowCreateByTemplateTask instance, IModelDocflowTasksGroupMember value)
		{
			// The early return keeps the existing init items when the same template is assigned
			// again.
			if (instance.Template == value) return;
			instance.SetValue("Template", value);
			instance.InitProperties.ClearNodes();
			if (value != null)
			{
				foreach (var lt in value.LocalProperties)
				{
					IModelDocflowInitItem item = instance.InitProperties.AddNode<IModelDocflowInitItem>();
					item.PropertyInNewObject = lt.Property;
					item.Id = lt.Id + "= f(x)";
				}
			}
			NodeEvents.Refresh(instance);
		}
		public static void Set_Iterator(IModelDocflowCreateByTemplateTask instance, IModelDocflowInitItem value)
		{
			instance.SetValue("Iterator", value);
			if (value != null)
			{
				instance.SetValue("ExecutorType", ExecutorType.CollectionItem);
			}
		}
		public static void Set_ExecutorType(IModelDocflowCreateByTemplateTask instance, ExecutorType value)
		{
			// Together with Set_Iterator this keeps ExecutorType at CollectionItem while an
			// iterator exists; clearing the iterator does not reset it.
			if(instance.Iterator == null)
				instance.SetValue("ExecutorType", value);
		}
		public static CalculatedModelNodeList<IModelDocflowInitItem> Get_Iterators(IModelDocflowCreateByTemplateTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowInitItem>();
			result.AddRange(instance.InitProperties.Where(x => x.CurrentProperty is IModelDocflowCollectionProperty));
			return result;
		}

		public static CalculatedModelNodeList<IModelDocflowTasksGroupMember> Get_Source(IModelDocflowCreateByTemplateTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowTasksGroupMember>();
			var parent = instance.Parent.Parent as IModelDocflowTasksGroup;
			if (parent != null)
			{
				// Without an enclosing task group no templates are offered.
				result.AddRange(parent.Tasks.Where(x => x.IsTemplate));
			}
			return result;
		}
	}
}
