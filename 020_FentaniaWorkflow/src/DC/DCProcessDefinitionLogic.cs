/*
 * Domain logic that fills a new process definition with defaults. The defaults are a server-run
 * workflow type that targets business processes, plus XAML read from an embedded template resource
 * in this assembly.
 */
#region using directives

using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System.IO;
using DevExpress.ExpressApp.Workflow.DC;
using Fentania.DC;
using Fentania.Workflow.Enums;
using Fentania.Workflow.BusinessOperations;

#endregion

namespace Fentania.Workflow.DC
{
	[DomainLogic(typeof (DCProcessDefinition))]
	public class DCProcessDefinitionLogic : DomainLogicBase<DCProcessDefinition>
	{
		public DCProcessDefinitionLogic(DCProcessDefinition instance) : base(instance)
		{
		}

		public void AfterConstruction()
		{
            Instance.Type = WorkflowType.Workflow;
            Instance.ExecutionDomain = ExecutionDomain.Server;
            Instance.TargetObjectType = typeof (DCBusinessProcess);
            Instance.Xaml = GetDefaultXaml();
		}

		/// <summary>
		/// Manifest resource names carry a namespace prefix, so the first name ending in the
		/// template file name is taken. When no such resource or stream exists, the XAML is an
		/// empty string.
		/// </summary>
		private string GetDefaultXaml()
		{
			Assembly assembly = GetType().Assembly;
			var resourceNames = assembly.GetManifestResourceNames();
			var resourceName = resourceNames.FirstOrDefault(rn => rn.EndsWith("ProcessDefinitionTemplate.xaml"));
			if (!string.IsNullOrEmpty(resourceName))
			{
				var xamlResourceStream = assembly.GetManifestResourceStream(resourceName);
				if (xamlResourceStream != null)
				{
					using (StreamReader sr = new StreamReader(xamlResourceStream))
					{
						return sr.ReadToEnd();
					}
				}
			}
			return string.Empty;
		}
	}
}
