// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Workflow {
    // Gives the workflow server the definitions to host.
    public interface IWorkflowDefinitionProvider {
        IList<IWorkflowDefinition> GetDefinitions();
    }
}
