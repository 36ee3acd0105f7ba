/*
 * Root slice of the common-data settings, holding the defaults; its children are one per-country
 * slice for each Country stored in the object space.
 */
using System.Collections.Generic;
using System.Linq;
using Fentania.BC.Settings;
using DevExpress.ExpressApp;

namespace Fentania.BC.CD
{
    public class CommonDataSettingsDefaultValueSlice : SettingDefaultValueSlice<CommonDataSettingsCountry>
    {
        /// <summary>
        /// Loads every Country and casts the slice GetChildSlice returns for it; ToList builds the
        /// list here, so callers get a fixed list rather than a lazy query.
        /// </summary>
        public override IEnumerable<CommonDataSettingsCountry> GetChildrenFromNextSlice()
        {
            var countries = ObjectSpace.GetObjects<Country>();
            return countries.Select(c => (CommonDataSettingsCountry)GetChildSlice(c)).ToList();
        }
    }
}
