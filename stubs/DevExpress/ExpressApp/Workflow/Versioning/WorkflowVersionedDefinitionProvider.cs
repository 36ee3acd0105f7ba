// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp.Workflow.Versioning {
    // The active definitions of the given type (that also fit the criteria, when given), read anew on
    // each call. No versions are kept: a changed definition is hosted anew.
    public class WorkflowVersionedDefinitionProvider<TDefinition, TVersion> : IWorkflowDefinitionProvider
        where TDefinition : class, IWorkflowDefinition
        where TVersion : class {
        private readonly IObjectSpaceProvider objectSpaceProvider;
        private readonly CriteriaOperator criteria;

        public WorkflowVersionedDefinitionProvider(IObjectSpaceProvider objectSpaceProvider, CriteriaOperator criteria) {
            this.objectSpaceProvider = objectSpaceProvider;
            this.criteria = criteria;
        }
        public IList<IWorkflowDefinition> GetDefinitions() {
            IObjectSpace objectSpace = objectSpaceProvider.CreateObjectSpace();
            IList<TDefinition> definitions = ReferenceEquals(criteria, null) ? objectSpace.GetObjects<TDefinition>() : objectSpace.GetObjects<TDefinition>(criteria);
            return definitions.Where(d => d.IsActive).Cast<IWorkflowDefinition>().ToList();
        }
    }
}
