/*
 * Sets up the common-data settings tree: the root slice is the default-value slice, and the
 * per-country slice is the only registered child slice type.
 */
using System;
using Fentania.BC.Settings;
using DevExpress.ExpressApp;

namespace Fentania.BC.CD
{
    public class CommonDataSettingsAccessor : SettingsAccessor
    {
        public CommonDataSettingsAccessor(XafApplication application)
            : base(application)
        {
            RootSlice = new CommonDataSettingsDefaultValueSlice();
            SliceTypes = new Type[] { typeof(CommonDataSettingsCountry) };
        }
    }
}
