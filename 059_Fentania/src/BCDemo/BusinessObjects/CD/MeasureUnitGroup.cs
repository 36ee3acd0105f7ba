/*
 * Arranges measure unit groups in a tree: each group owns the child groups whose ParentGroup
 * points to it and lists the measure units whose Group points to it.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainComponent, DevExpress.Xpo.DeferredDeletion(false)]
    [NavigationItem(GroupName = "Classifiers"), ImageName("BO_Group")]
    public interface MeasureUnitGroup : HierarchicalClassifierItem
    {
        [ParentProperty]
        MeasureUnitGroup ParentGroup { get; set; }
        /// <summary>
        /// Aggregated child groups are deleted along with their parent.
        /// </summary>
        [ChildrenProperty, Aggregated, BackReferenceProperty("ParentGroup")]
        IList<MeasureUnitGroup> Groups { get; }
        [BackReferenceProperty("Group")]
        IList<MeasureUnit> MeasureUnits { get; }
    }
}
