/*
 * Domain logic for a workflow process definition. It keeps the execution domain in step with the
 * type, assigns an activity id on save when none is set, and creates parameter objects on request.
 */
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.DC;
using Fentania.Workflow.Enums;
using DevExpress.ExpressApp.Workflow.DC;

namespace Fentania.Workflow.DC
{
	[DomainLogic(typeof (DCWorkflowProcess))]
	public class IDCCoreWorkflowDefinitionLogic : DomainLogicBase<DCWorkflowProcess>
	{
		public IDCCoreWorkflowDefinitionLogic(DCWorkflowProcess instance) : base(instance)
		{
		}

		/// <summary>
		/// A Workflow type runs on the server; any other type runs on the client.
		/// </summary>
		public void AfterChange_Type()
		{
			Instance.ExecutionDomain = Instance.Type == WorkflowType.Workflow
			                           	? ExecutionDomain.Server
			                           	: ExecutionDomain.Client;
		}
		
		public void OnSaving()
		{
			// The id comes from the object key, with dashes turned into underscores and letters
			// upper-cased: for example, 1a2b-3c4d becomes 1A2B_3C4D.
			if (string.IsNullOrWhiteSpace(Instance.ActivityId))
			{
				Instance.ActivityId = InstanceId.ToString().Replace("-", "_").ToUpper();
			}
		}

		/// <summary>
		/// The parameter is created in the object space but is not added to this definition's
		/// Parameters here.
		/// </summary>
		public IInstanceProperty AddProperty(string name, System.Type propertyType)
		{
			var parameter = ObjectSpace.CreateObject<DCWorkflowProcessParameter>();
			parameter.Name = name;
			parameter.PropertyType = propertyType;
			return parameter;
		}
	}
}
