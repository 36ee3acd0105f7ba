using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Validation;

using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using Fentania.Base;
using Fentania.Workflow.DC;


namespace Fentania.Workflow.BusinessOperations {
    /// <summary>
    /// Параметр бизнес-операции
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    [XafDefaultProperty("Definition.Variable.Name")]
    public interface DCBusinessOperationParameter : IDCDynamicPropertyBase, IPersistentPropertyValue, INameSupport {
        /// <summary>
        /// Запуск процесса, к которому имеет отношение
        ////параметр бизнес-операции
        /// </summary>
        [DynamicPropertyOwnerProperty]
        DCBusinessOperationBase BusinessOperationBase {
            // The owner of this parameter's dynamic value. The back-reference of Parameters points
            // here.
            get;
            set;
        }

        /// <summary>
        /// Определение параметра процесса системы,
        ///к которому указывает значение параметра
        ///бизнес-операции
        /// </summary>
        DCWorkflowProcessParameter Definition {
            // The process parameter whose variable gives this value its name and type.
            get;
            set;
        }

    }
}
