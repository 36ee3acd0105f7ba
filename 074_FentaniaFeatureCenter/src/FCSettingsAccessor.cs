/*
 * Configures the settings accessor with a default-value root slice and two further slice levels,
 * Slice1 and then Slice2.
 */
using System;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp;
using Fentania.BC.Settings;

namespace Fentania.FeatureCenter {
    public class FCSettingsAccessor : SettingsAccessor {
        public FCSettingsAccessor(XafApplication application) : base(application) {
            RootSlice = new FCSettingsDefaultValueSlice();
            // The order of SliceTypes follows the tree depth built in FCSettingsDefaultValueSlice.
            SliceTypes = new System.Type[] { typeof(FCSettingsValueSlice1Slice), typeof(FCSettingsValueSlice2Slice) };
        }
    }
}
