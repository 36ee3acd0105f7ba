/*
 * Keeps an address's place fields consistent and its display text current. Picking a city fills in
 * its region and country, and picking a region fills in its country. Every field change ends by
 * calling UpdateAsStringValue, and AsStringFormat supplies the template for that text from the
 * selected country.
 */
using Fentania.BC.DC;
using Fentania.DC;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(AddressInfo))]
    public class AddressInfoLogic : DomainLogicBase<AddressInfo>
    {
        public AddressInfoLogic(AddressInfo instance) : base(instance) { }

        public string AsStringFormat
        {
            get
            {
                // With no country the format is the empty string, never null.
                if (Instance.Country != null) { return Instance.Country.AddressFormat; }

                return string.Empty;
            }
        }

        public void AfterChange_Country()
        {
            Instance.UpdateAsStringValue();
        }

        public void AfterChange_Region()
        {
            if (Instance.Region != null)
            {
                Instance.Country = Instance.Region.Country;
            }
            Instance.UpdateAsStringValue();
        }

        public void AfterChange_City()
        {
            if (Instance.City != null)
            {
                Instance.Region = Instance.City.Region;
                // Country is assigned after Region, so the city's own Country is the value that
                // remains.
                Instance.Country = Instance.City.Country;
            }
            Instance.UpdateAsStringValue();
        }

        public void AfterChange_Address1()
        {
            Instance.UpdateAsStringValue();
        }

        public void AfterChange_Address2()
        {
            Instance.UpdateAsStringValue();
        }

        public void AfterChange_PostZip()
        {
            Instance.UpdateAsStringValue();
        }
    }
}
