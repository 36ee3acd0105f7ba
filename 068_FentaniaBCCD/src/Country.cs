/*
 * Declares the country classifier. AddressFormat is the template AddressInfo uses for its text,
 * and Regions lists the regions whose Country points here. Cities is not stored;
 * CountryLogic.Get_Cities builds it.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.Collections.Generic;
using Fentania.BC.DC;
using Fentania.BC.Entities;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [ImageName("BO_CD_Country")]
    [XafDisplayName("Country")] // Override default value (if default value supported by DC).
    [NavigationItem(GroupName = "Classifiers")]
    public interface Country : ClassifierItem,
                               IEntity
    {
        string AddressFormat { get; set; }
        [NonPersistentDc]
        IList<City> Cities { get; }

        [BackReferenceProperty("Country")]
        IList<Region> Regions { get; }
    }
}
