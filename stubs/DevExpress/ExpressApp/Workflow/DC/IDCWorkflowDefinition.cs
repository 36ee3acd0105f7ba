// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.DC {
    // A workflow definition kept as a domain component; it is hosted while IsActive.
    [DomainComponent]
    public interface IDCWorkflowDefinition : IWorkflowDefinition {
        new string Name { get; set; }
        [Size(SizeAttribute.Unlimited)]
        new string Xaml { get; set; }
        new bool IsActive { get; set; }
        // The class of the objects the workflow runs for.
        [ValueConverter(typeof(DevExpress.ExpressApp.Utils.TypeToStringConverter))]
        Type TargetObjectType { get; set; }
    }

    [DomainLogic(typeof(IDCWorkflowDefinition))]
    public class IDCWorkflowDefinitionLogic {
        // The definition's key as text.
        public static string GetUniqueId(IDCWorkflowDefinition instance) {
            return Convert.ToString(((ISessionProvider)instance).Session.GetKeyValue(instance));
        }
    }
}
