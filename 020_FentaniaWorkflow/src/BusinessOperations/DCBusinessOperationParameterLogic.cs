using DevExpress.ExpressApp.DC;
using Fentania.Base;
using Fentania.DC;

namespace Fentania.Workflow.BusinessOperations {
    [DomainLogic(typeof(DCBusinessOperationParameter))]
    public class DCBusinessOperationParameterLogic : DomainLogicBase<DCBusinessOperationParameter> {
        public DCBusinessOperationParameterLogic(DCBusinessOperationParameter instance) : base(instance) { }

        /// <summary>
        /// The process parameter (Definition) gives the value its name and type.
        /// </summary>
        public IPropertyInfo PropertyInfo {
            get { return Instance.Definition; }
        }
    }
}
