/*
 * Hierarchical product group that also carries unit-of-measure members. ParentGroup and
 * ChildrenGroups form the tree. Products is the inverse of Product.Group, so setting a product's
 * Group places it in that group's list.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [XafDisplayName("Group Product")]
    [ImageName("BO_CD_GroupProduct")]
    [DeferredDeletion(false)]
    public interface GroupProduct : UOMObject, HierarchicalClassifierItem
    {
        [ParentProperty]
        GroupProduct ParentGroup { get; set; }
        [BackReferenceProperty("ParentGroup"), ChildrenProperty]
        IList<GroupProduct> ChildrenGroups { get; }
        [BackReferenceProperty("Group")]
        IList<Product> Products { get; }
    }
}
