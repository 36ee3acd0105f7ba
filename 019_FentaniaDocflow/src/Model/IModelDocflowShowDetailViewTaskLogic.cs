/*
 * Limits a detail-view task's selectable views to the detail views of its object type, or to all
 * detail views when no type is set. Picking a view sets the object type to that view's class.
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
	[DomainLogic(typeof(IModelDocflowShowDetailViewTask))]
	public class IModelDocflowShowDetailViewTaskLogic
	{
		public static CalculatedModelNodeList<IModelDetailView> Get_AvailableViews(IModelDocflowShowDetailViewTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDetailView>();
			result.AddRange(instance.ObjectType == null ? instance.Application.Views.OfType<IModelDetailView>() : instance.Application.Views.OfType<IModelDetailView>().Where(x => x.ModelClass == instance.ObjectType));
			return result;
		}
		public static void Set_View(IModelDocflowShowDetailViewTask instance, IModelDetailView value)
		{
			// Clearing the view leaves ObjectType as it was, so the available views stay filtered
			// by it.
			if(value != null) 
				instance.ObjectType = value.ModelClass;
			instance.SetValue("View", value);
		}
	}
}
