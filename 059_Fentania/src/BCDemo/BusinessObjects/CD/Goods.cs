/*
 * Defines a goods classifier that belongs to a goods group, owns its released units and holds a
 * separate reference to an active released unit.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.BC.Versioning;
using Fentania.Utils;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NavigationItem(GroupName = "Classifiers"), ImageName("BO_Classifier")]
    [BOCategory("Groups", typeof(GoodsGroup), "Group.Oid = '{0:Oid}'")]
    public interface Goods : ClassifierItem
    {
        GoodsGroup Group { get; set; }
        /// <summary>
        /// Released units are owned by the goods and deleted with it; ReleasedUnit.Goods is the
        /// other end of this list.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated, BackReferenceProperty("Goods")]
        System.Collections.Generic.IList<ReleasedUnit> ReleasedUnits { get; }
        ReleasedUnit ActiveReleasedUnit { get; set; }
    }
}
