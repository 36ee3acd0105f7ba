/*
 * Domain logic for an init item, which pairs a parameter of the new object with a property of the
 * current document schema. The parameter is stored as a model node path string and resolved from
 * the application model on each read. Choosing the current property rebuilds the Id to show the
 * pairing.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.BC.Model;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowInitItem))]
	public class IModelDocflowInitItemLogic
	{
		public static CalculatedModelNodeList<IModelDocflowProperty> Get_ObjectProperties(IModelDocflowInitItem instance)
		{
			CalculatedModelNodeList<IModelDocflowProperty> result = new CalculatedModelNodeList<IModelDocflowProperty>();
			IModelDocflowSchema schema = instance.GetDocflowDocumnetSchema();
			if (schema != null)
			{
				result.AddRange(schema.Properties);
			}
			return result;
		}
		public static void Set_CurrentProperty(IModelDocflowInitItem instance, IModelDocflowProperty value)
		{
			if (instance.CurrentProperty == value) return;
			instance.SetValue("CurrentProperty", value);
			// For parameter Amount and property Total the Id becomes "Amount = Total"; clearing
			// the property gives "Amount= f(x)".
			instance.SetValue("Id", (instance.PropertyInNewObject == null ? null : instance.PropertyInNewObject.Id) + (value == null ? "= f(x)" : " = " + value.Id));
		}
		public static IModelBCParameter Get_PropertyInNewObject(IModelDocflowInitItem instance)
		{
			// The stored path is looked up from the application root, so the result follows
			// whatever node currently sits at that path.
			return (IModelBCParameter)ModelEditorHelper.FindNodeByPath(instance.PropertyInNewObjectModelNodePath, (ModelNode)instance.Application);
		}
		public static void Set_PropertyInNewObject(IModelDocflowInitItem instance, IModelBCParameter value)
		{
			instance.PropertyInNewObjectModelNodePath = ModelEditorHelper.GetModelNodePath((ModelNode)value);
		}
	}
}
