using Fentania.BC.DC;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [ImageName("BO_CD_AddressInfo")]
    [XafDisplayName("Address Info"), XafDefaultProperty("AsString")]
    public interface AddressInfo : FentaniaObject,
                                   HistoryInfo,
                                   AsStringSupport,
                                   StatusSupport
    {
        /// <summary>
        /// Changes to Country, Region, City, the address lines and PostZip rebuild AsString through
        /// AddressInfoLogic.
        /// </summary>
        Country Country { get; set; }

        /// <summary>
        /// The region list is limited to the selected country's Regions, and the city list
        /// to the selected region's Cities.
        /// </summary>
        [DataSourceProperty("Country.Regions")]
        Region Region { get; set; }

        [DataSourceProperty("Region.Cities")]
        City City { get; set; }

        string Address1 { get; set; }
        string Address2 { get; set; }

        string PostZip { get; set; }
    }
}
