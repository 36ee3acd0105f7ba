using DevExpress.ExpressApp.DC;
using Fentania.Base;

namespace Fentania.DC
{
    /// <summary>
    /// Shared part for hierarchy nodes; HierarchyNodeLogic implements its members.
    /// </summary>
    [DomainComponent, NonPersistentDc]
    public interface HierarchyNode : IHierarchyNode
    {
    }
}
