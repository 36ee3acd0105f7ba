/*
 * Arranges contractor groups in a tree: each group points to its parent, owns its child groups and
 * lists its contractors.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.BC.DC;
using System.Collections.Generic;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [NavigationItem(GroupName = "Classifiers")]
    [DevExpress.Xpo.DeferredDeletion(false)]
    [DomainComponent]
    [ImageName("BO_Group")]
    public interface ContractorGroup : HierarchicalClassifierItem
    {
        [ParentProperty]
        ContractorGroup ParentGroup { get; set; }
        /// <summary>
        /// Aggregated means child groups are owned by their parent and are deleted along with it.
        /// </summary>
        [ChildrenProperty, Aggregated]
        IList<ContractorGroup> Groups { get; }
        IList<Contractor> Contractors { get; }
    }
}
