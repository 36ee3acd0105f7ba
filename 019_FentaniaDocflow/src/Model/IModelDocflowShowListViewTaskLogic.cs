/*
 * Applies the same rules to a list-view task: selectable list views are filtered by the task's
 * object type when one is set, and choosing a view copies its model class into ObjectType.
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
	[DomainLogic(typeof(IModelDocflowShowListViewTask))]
	public class IModelDocflowShowListViewTaskLogic
	{
		public static CalculatedModelNodeList<IModelListView> Get_AvailableViews(IModelDocflowShowListViewTask instance)
		{
			var result = new CalculatedModelNodeList<IModelListView>();
			result.AddRange(instance.ObjectType == null ? instance.Application.Views.OfType<IModelListView>() : instance.Application.Views.OfType<IModelListView>().Where(x => x.ModelClass == instance.ObjectType));
			return result;
		}
		public static void Set_View(IModelDocflowShowListViewTask instance, IModelListView value)
		{
			// A null view keeps the previous ObjectType.
			if (value != null) 
				instance.ObjectType = value.ModelClass;
			instance.SetValue("View", value);
		}
	}
}
