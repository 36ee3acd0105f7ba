/*
 * Arranges goods groups in a tree of owned child groups, each group also listing the goods whose
 * Group points to it.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.BC.DC;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DevExpress.Xpo.DeferredDeletion(false)]
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers"), ImageName("BO_Group")]
    public interface GoodsGroup : HierarchicalClassifierItem
    {
        [ParentProperty]
        GoodsGroup ParentGroup { get; set; }
        /// <summary>
        /// ParentGroup is named as the back reference, so adding a child here and setting that
        /// child's parent are the same link.
        /// </summary>
        [ChildrenProperty, Aggregated, BackReferenceProperty("ParentGroup")]
        IList<GoodsGroup> Groups { get; }
        [BackReferenceProperty("Group")]
        IList<Goods> Goods { get; }
    }
}
