/*
 * Supplies a country's computed Cities list and its default address format.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Fentania.Utils;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BC.CD;
using Fentania.BC.Settings;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(Country))]
    public class CountryLogic : Fentania.DC.DomainLogicBase<Country>
    {
        public CountryLogic(Country instance) : base(instance) { }

        public IList<City> Get_Cities() {
            // Flattens every region's Cities into one new list; a country with no regions yields
            // an empty list.
            return Instance.Regions.SelectMany(x => x.Cities).ToList();
        }

        public void AfterConstruction()
        {
            // Reads the default from the root settings. This needs SettingsAccessor.Instance set
            // at logon and FentaniaCommonDataSettingsExtender registered, and FentaniaBCCDModule
            // does both.
            Instance.AddressFormat = ((FentaniaCommonDataSettingsExtender)SettingsAccessor.Instance.GetRootSettings(null)).FentaniaCommonData.DefaultAddressFormat.Value;
        }
    }
}
