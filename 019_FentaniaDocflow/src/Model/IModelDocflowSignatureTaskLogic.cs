/*
 * Domain logic for four signature task kinds. A signature task offers the other tasks of a
 * sequential enclosing group as steps, and the schema's non-calculated boolean properties as
 * properties. The automatic kind builds init items from a business operation's parameters and
 * exposes the read-only ones as outputs. The dependent kind lists documents and their schemas and
 * always reports CollectionItem. The approval kind refuses CollectionItem as its executor type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;
using Fentania.BC.BusinessOperations.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowSignatureTask))]
	public class IModelDocflowSignatureTaskLogic
	{
		public static CalculatedModelNodeList<IModelDocflowTasksGroupMember> Get_AvailableSteps(IModelDocflowSignatureTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowTasksGroupMember>();
			var parent = instance.Parent.Parent as IModelDocflowTasksGroup;
			if (parent != null && parent.TasksGroupType == TasksGroupType.Sequential)
			{
				result.AddRange(parent.Tasks);
				// Unlike the case tasks, this list is built by copying every group task and then
				// removing this one.
				result.Remove(instance);
			}
			return result;
		}
		public static CalculatedModelNodeList<IModelDocflowProperty> Get_AvailableProperties(IModelDocflowSignatureTask instance)
		{
			CalculatedModelNodeList<IModelDocflowProperty> result = new CalculatedModelNodeList<IModelDocflowProperty>();
			var schema = instance.GetDocflowDocumnetSchema();
			if (schema != null)
			{
				// The type check is exact, so nullable booleans are not offered.
				result.AddRange(schema.Properties.Where(x => !x.IsCalculated && x.Type == typeof(bool)));
			}
			return result;
		}
	}

	[DomainLogic(typeof(IModelDocflowAutomaticSignatureTask))]
	public class IModelDocflowAutomaticSignatureTaskLogic
	{
		public static CalculatedModelNodeList<IModelDocflowInitItem> Get_OutputProperties(IModelDocflowAutomaticSignatureTask instance)
		{
			// Outputs are parameters that can be read but not written; every init item needs a
			// resolvable PropertyInNewObject here, because it is dereferenced directly.
			return new CalculatedModelNodeList<IModelDocflowInitItem>(instance.InitProperties.Where(x => x.PropertyInNewObject.CanRead && !x.PropertyInNewObject.CanWrite));
		}
		public static void Set_BusinessOperation(IModelDocflowAutomaticSignatureTask instance, IModelBusinessOperation value)
		{
			instance.SetValue("BusinessOperation", value);
			// Earlier init items are discarded, together with their chosen current properties,
			// before one item per operation parameter is added.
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

	[DomainLogic(typeof(IModelDocflowDependentSignatureTask))]
	public class IModelDocflowDependentSignatureTaskLogic
	{
		public static CalculatedModelNodeList<IModelDocflowDocument> Get_Documents(IModelDocflowDependentSignatureTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowDocument>();
			result.AddRange(instance.Application.Fentania().Docflow().Documents);
			return result;
		}
		public static CalculatedModelNodeList<IModelDocflowSchema> Get_AvailableSchemas(IModelDocflowDependentSignatureTask instance)
		{
			var result = new CalculatedModelNodeList<IModelDocflowSchema>();
			// Without a chosen document no schemas are offered.
			if (instance.Document != null)
			{
				result.AddRange(instance.Document.Schemas);
			}
			return result;
		}
		public static ExecutorType Get_ExecutorType(IModelDocflowDependentSignatureTask instance)
		{
			// The getter ignores any stored value, so this task always reports CollectionItem.
			return ExecutorType.CollectionItem;
		}
		/// <summary>
		/// The empty setter makes assignments have no effect.
		/// </summary>
		public static void Set_ExecutorType(IModelDocflowDependentSignatureTask instance, ExecutorType value)
		{ }
	}

	[DomainLogic(typeof(IModelDocflowApprovalSignatureTask))]
	public class IModelDocflowApprovalSignatureTaskLogic
	{
		public static void Set_ExecutorType(IModelDocflowApprovalSignatureTask instance, ExecutorType value)
		{
			// CollectionItem is stored as Users instead, so an approval task never holds
			// CollectionItem through this setter.
			if (value == ExecutorType.CollectionItem)
			{
				instance.SetValue("ExecutorType", ExecutorType.Users);
				return;
			}
			instance.SetValue("ExecutorType", value);
		}
	}
}
