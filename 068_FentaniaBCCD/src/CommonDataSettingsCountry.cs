/*
 * Per-country settings slice keyed by a Country, with the common-data default slice as its parent
 * type; it is a leaf, because each read of ChildrenSlices returns a new, empty list.
 */
using System.Collections.Generic;
using Fentania.BC.Settings;
using DevExpress.ExpressApp;

namespace Fentania.BC.CD
{
    public class CommonDataSettingsCountry : SettingValueSlice<Country, CommonDataSettingsDefaultValueSlice>
    {
        #region Overrides of SettingValueSlice

        public override List<SettingsValueSlice> ChildrenSlices
        {
            get { return new List<SettingsValueSlice>(); }
        }

        #endregion
    }
}
