/*
 * Measure unit classifier that belongs to a GroupUOM, whose UOMs list mirrors Group, and carries
 * Divisible and Precision values. Units are listed under their group as a category, filtered by
 * Group.Oid.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers")]
    [XafDisplayName("Measure Unit")]
    [ImageName("BO_CD_UOM")]
    [DeferredDeletion(false)]
    [BOCategory("Groups", typeof(GroupUOM), "Group.Oid = '{0:Oid}'")]
    public interface UOM : ClassifierItem
    {
        GroupUOM Group { get; set; }
        decimal Divisible { get; set; }
        int Precision { get; set; }
    }
}
