using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.Workflow.DC {
    /// <summary>
    /// Определение бизнес-процесса: a server workflow over business processes, its XAML started
    /// from the embedded ProcessDefinitionTemplate.xaml.
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public interface DCProcessDefinition : DCWorkflowProcess {
    }
}
