/*
 * Classifier that groups measure units; its UOMs list is the inverse of UOM.Group.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC.DC;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers")]
    [ImageName("BO_Group")]
    [DeferredDeletion(false)]
    public interface GroupUOM : ClassifierItem
    {
        [BackReferenceProperty("Group")]
        IList<UOM> UOMs { get; }
        /// <summary>
        /// The BaseUOM lookup offers only the units in this group's UOMs list.
        /// </summary>
        [DataSourceProperty("UOMs")]
        UOM BaseUOM { get; set; }
    }
}
