using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.Workflow.BusinessOperations {
    /// <summary>
    /// Бизнес-операция: a business operation started from a process definition, stored with the
    /// business processes.
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public interface DCBusinessOperation : DCBusinessOperationBase {
    }
}
