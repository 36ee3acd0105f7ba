/*
 * Hierarchical region classifier in which ParentRegion and ChildrenRegions build the tree. Cities
 * is the inverse of a Region property on City, and each region carries a Country.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers")]
    [XafDisplayName("Region"), ImageName("BO_CD_Region")]
    [DeferredDeletion(false)]
    public interface Region : HierarchicalClassifierItem
    {
        [ParentProperty]
        Region ParentRegion { get; set; }
        [ChildrenProperty]
        IList<Region> ChildrenRegions { get; }
        [BackReferenceProperty("Region")]
        IList<City> Cities { get; }
        /// <summary>
        /// Country becomes read-only once ParentRegion is set, so a sub-region's Country cannot be
        /// edited on the sub-region itself.
        /// </summary>
        [Appearance("Region.Country", TargetItems = "Country", Enabled = false, Criteria = "ParentRegion is not null")]
        Country Country { get; set; }
    }
}
