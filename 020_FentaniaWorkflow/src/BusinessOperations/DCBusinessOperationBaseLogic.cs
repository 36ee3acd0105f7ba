/*
 * Domain logic for business operations. It resolves the operation's main object from a stored key
 * string, reads and writes parameters by their definition name, and builds an operation from a
 * workflow definition. Initialize sets numerators, definition and name. InitializeParameters then
 * replaces the parameter list with fresh copies of the definition's parameters, so callers that
 * want both run them in that order.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Numerators;
using Fentania.DC;
using Fentania.Workflow.DC;
using Fentania.Workflow.Enums;

#endregion

namespace Fentania.Workflow.BusinessOperations
{
	[DomainLogic(typeof (DCBusinessOperationBase))]
	public class DCBusinessOperationBaseLogic : DomainLogicBase<DCBusinessOperationBase>
	{
		public DCBusinessOperationBaseLogic(DCBusinessOperationBase instance) : base(instance)
		{
		}

		/// <summary>
		/// The main object is kept only as a key string. Both directions need
		/// Definition.MainObjectType, and without it the getter returns null.
		/// </summary>
		public object MainObject
		{
			get
			{
				Guid oid;
				Guid.TryParse(Instance.MainObjectOid, out oid);
				if (Instance.Definition != null && Instance.Definition.MainObjectType != null)
				{
					return ObjectSpace.GetObjectByKey(Instance.Definition.MainObjectType, oid);
				}
				return null;
			}
			// A value that is null, or that is not an instance of the definition's main object
			// type, clears the stored key instead of throwing.
			set
			{
				if (value == null)
				{
					Instance.MainObjectOid = null;
					return;
				}
				if (Instance.Definition != null && Instance.Definition.MainObjectType != null &&
				    Instance.Definition.MainObjectType.IsInstanceOfType(value))
				{
					Instance.MainObjectOid = ObjectSpace.GetKeyValueAsString(value);
					return;
				}
				Instance.MainObjectOid = null;
			}
		}

		/// <summary>
		/// Category is stored as text, so it is compared with the enum member's name rather than
		/// the enum value.
		/// </summary>
		public IList<DCBusinessOperationParameter> InputParameters
		{
			get
			{
				return Instance.Parameters
					.Where(parameter => parameter.Definition.Category == ParameterCategory.Input.ToString())
					.ToList();
			}
		}

		/// <summary>
		/// Unknown names give null, so callers cannot tell a missing parameter from one whose value
		/// is null.
		/// </summary>
		public object GetParameterValue(string parameterName)
		{
			var parameter = GetParameter(parameterName);
			if (parameter == null)
			{
				return null;
			}
			return parameter.Value;
		}

		/// <summary>
		/// Unknown names are ignored without any error.
		/// </summary>
		public void SetParameterValue(string parameterName, object value)
		{
			var parameter = GetParameter(parameterName);
			if (parameter != null)
			{
				parameter.Value = value;
			}
		}

		/// <summary>
		/// Over-long strings keep their tail, not their head: a 350-character Name loses its first
		/// 50 characters and keeps the last 300.
		/// </summary>
		public void NormalizeStringsLength()
		{
			if (!string.IsNullOrEmpty(Instance.Name) && Instance.Name.Length > 300)
			{
				Instance.Name = Instance.Name.Substring(Instance.Name.Length - 300);
			}
			if (!string.IsNullOrEmpty(Instance.Code) && Instance.Code.Length > 100)
			{
				Instance.Code = Instance.Code.Substring(Instance.Code.Length - 100);
			}
		}

		public virtual void Initialize(DCWorkflowProcess workflowDefinition)
		{
			var operation = Instance;
			// Normalization runs last so that it also trims the Name just copied from the
			// definition.
			NumeratorManager.Instance.ApplyNumerators(operation, false);
			operation.Definition = workflowDefinition;
			operation.Name = workflowDefinition.Name;
			operation.NormalizeStringsLength();
		}

		public virtual IInstanceProperty GetParameter(string parameterName)
		{
			// Instance.GetParameter would come back here; a parameter is named by its definition.
			return Instance.Parameters.FirstOrDefault(parameter => parameter.Definition != null && parameter.Definition.Name == parameterName);
		}

		public virtual void InitializeParameters(DCWorkflowProcess workflowDefinition)
		{
			if (workflowDefinition == null)
			{
				return;
			}
			// The definition may come from another object space; fetching it here keeps the new
			// parameters' references within this one.
			workflowDefinition = ObjectSpace.GetObject(workflowDefinition);
			// The list is copied before deleting so the loop does not walk the collection it
			// changes.
			var oldParameters = Instance.Parameters.ToList();
			foreach (var oldParameter in oldParameters)
			{
				ObjectSpace.Delete(oldParameter);
			}
			foreach (DCWorkflowProcessParameter definitionParameter in workflowDefinition.Parameters)
			{
				var parameter = ObjectSpace.CreateObject<DCBusinessOperationParameter>();
				parameter.Definition = definitionParameter;
				// Each parameter starts with the definition's value as its default.
				parameter.Value = definitionParameter.Value;
				Instance.Parameters.Add(parameter);
			}
		}
	}
}
