/*
 * Supplies the properties a task property link can choose: those of the document schema enclosing
 * the link or, when no schema is found, those of the repository item that contains the link.
 * Setting the property also renames the link to that property's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowTaskPropertyLink))]
	public class IModelDocflowTaskPropertyLinkLogic
	{
		public static CalculatedModelNodeList<IModelDocflowProperty> Get_AvailableProperties(IModelDocflowTaskPropertyLink instance)
		{
			CalculatedModelNodeList<IModelDocflowProperty> result = new CalculatedModelNodeList<IModelDocflowProperty>();
			string instancePath = ModelEditorHelper.GetModelNodePath((ModelNode)instance);
			IModelDocflowSchema schema = instance.GetDocflowDocumnetSchema();
			if (schema != null)
			{
				result.AddRange(schema.Properties);
			}
			else
			{
				IModelDocflowSchemaRepository rep = instance.Application.Fentania().Docflow().SchemasRepository;
				// Falls back to the repository item that is an ancestor of this node in the model tree.
				IModelDocflowSchemaRepositoryItem repositoryItem = rep.FirstOrDefault(x => IsDescendantOf(instance, x));
				if (repositoryItem != null)
				{
					result.AddRange(repositoryItem.Properties);
				}
			}
			return result;
		}
		private static bool IsDescendantOf(IModelNode node, IModelNode ancestor)
		{
			// The walk starts at the node itself, so a node counts as its own descendant, and it
			// stops once Parent returns null at the root.
			for (IModelNode current = node; current != null; current = current.Parent)
			{
				if (ReferenceEquals(current, ancestor))
				{
					return true;
				}
			}
			return false;
		}
		public static void Set_Property(IModelDocflowTaskPropertyLink instance, IModelDocflowProperty value)
		{
			instance.SetValue("Property", value);
			if (value != null)
			{
				// A null property leaves the Id unchanged.
				instance.Id = value.Id;
			}
		}
	}
}
