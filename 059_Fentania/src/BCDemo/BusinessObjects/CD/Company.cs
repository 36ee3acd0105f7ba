/*
 * Defines a company classifier listed under Classifiers that also acts as an entity and owns its
 * legal address.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using Fentania.BC;
using Fentania.BC.DC;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    /// <summary>
    /// The Countries category criterion compares LegalAddress.Country.Oid with the quoted {0:Oid}
    /// placeholder.
    /// </summary>
    [NavigationItem(GroupName = "Classifiers")]
    [DomainComponent]
    [DevExpress.Xpo.DeferredDeletion(false)]
    [BOCategory("Countries", typeof(Fentania.BC.CD.Country), "LegalAddress.Country.Oid = '{0:Oid}'")]
    [ImageName("BO_Classifier")]
    public interface Company : ClassifierItem, Fentania.BC.Entities.IEntity, Fentania.XF.IXFEntity
    {
        /// <summary>
        /// Aggregated makes the address part of the company, so it is edited with the company and
        /// deleted with it.
        /// </summary>
        [Aggregated]
        Fentania.BC.CD.AddressInfo LegalAddress { get; set; }
    }
}
