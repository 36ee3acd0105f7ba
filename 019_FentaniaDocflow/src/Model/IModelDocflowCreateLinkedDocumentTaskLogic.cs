/*
 * Domain logic for the create-linked-document task, following the same pattern as the template
 * task. Picking a linked document fills the init items from that document schema's properties, and
 * an iterator pins the executor type to CollectionItem. Candidate documents come from the task's
 * own schema or, when that yields none, from the nearest repository item above the task.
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
	[DomainLogic(typeof(IModelDocflowCreateLinkedDocumentTask))]
	public class IModelDocflowCreateLinkedDocumentTaskLogic
	{
		public static void Set_Iterator(IModelDocflowCreateLinkedDocumentTask instance, IModelDocflowInitItem value)
		{
			instance.SetValue("Iterator", value);
			if (value != null)
			{
				instance.SetValue("ExecutorType", ExecutorType.CollectionItem);
			}
		}
		public static void Set_ExecutorType(IModelDocflowCreateLinkedDocumentTask instance, ExecutorType value)
		{
			if(instance.Iterator == null)
				instance.SetValue("ExecutorType", value);
		}
		public static void Set_LinkedDocument(IModelDocflowCreateLinkedDocumentTask instance, IModelDocflowDocumentLink value)
		{
			// Reassigning the same document returns early and keeps the current init items.
			if (instance.LinkedDocument == value) return;
			instance.SetValue("LinkedDocument", value);
			instance.InitProperties.ClearNodes();
			if (value != null)
			{
				// Only non-calculated input properties get an item; a property with Id Amount
				// yields an item with Id "Amount = f(x)".
				foreach (var property in value.DocumentSchema.Properties.Where(x=> !x.IsCalculated && x.IsInput))
				{
					IModelDocflowInitItem item = instance.InitProperties.AddNode<IModelDocflowInitItem>();
					item.PropertyInNewObject = property;
					item.Id = property.Id + " = f(x)";
				}
			}
			NodeEvents.Refresh(instance);
		}
		public static CalculatedModelNodeList<IModelDocflowDocumentLink> Get_Documents(IModelDocflowCreateLinkedDocumentTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowDocumentLink>();
			var schema = instance.GetDocflowDocumnetSchema();
			if (schema != null)
			{
				result.AddRange(schema.LinkedDocuments);
			}
			// The fallback also runs when a schema exists but lists no linked documents.
			if (result.Count == 0)
			{
				IModelNode node = instance;
				// Walks up the parents until a repository item is found; reaching the root leaves
				// node null, and the result stays empty.
				while (!(node is IModelDocflowSchemaRepositoryItem))
				{
					node = node.Parent;
					if (node == null) break;
				}
				var repositoryItem = node as IModelDocflowSchemaRepositoryItem;
				if (repositoryItem != null)
				{
					result.AddRange(repositoryItem.LinkedDocuments);
				}
			}
			return result;
		}
		public static CalculatedModelNodeList<IModelDocflowInitItem> Get_Iterators(IModelDocflowCreateLinkedDocumentTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowInitItem>();
			result.AddRange(instance.InitProperties.Where(x => x.CurrentProperty is IModelDocflowCollectionProperty));
			return result;
		}
	}
}
