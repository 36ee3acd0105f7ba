/*
 * Declares the city classifier, listed under Classifiers, with links to its region and country and
 * a GIS text field; AddressInfoLogic copies both links into an address when a city is chosen.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.BC.Entities;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [ImageName("BO_CD_City")]
    [XafDisplayName("City")] // Override default value (if default value supported by DC).
    [NavigationItem(GroupName = "Classifiers")]
    public interface City : ClassifierItem,
                            IEntity
    {
        Region Region { get; set; }
        Country Country { get; set; }
        string GIS { get; set; }
    }
}
