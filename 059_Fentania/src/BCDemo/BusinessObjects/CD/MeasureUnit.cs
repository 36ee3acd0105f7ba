/*
 * Defines a measure unit classifier that belongs to one measure unit group.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainComponent, DeferredDeletion(false)]
    [NavigationItem(GroupName = "Classifiers"), ImageName("BO_Classifier")]
    [BOCategory("Groups", typeof(MeasureUnitGroup), "Group.Oid = '{0:Oid}'")]
    public interface MeasureUnit : ClassifierItem
    {
        MeasureUnitGroup Group { get; set; }
    }
}
