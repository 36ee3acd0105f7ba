/*
 * Sets up this application's settings chain. The default-value slice is the root, followed by the
 * department and inherited-user slice types, in the same order their GetChildrenFromNextSlice
 * methods walk.
 */
using Fentania.BC.Settings;
using System;
using DevExpress.ExpressApp;

namespace Fentania.Northwind
{
    public class NorthwindSettingsAccessor : SettingsAccessor
    {
        public NorthwindSettingsAccessor(XafApplication application) : base(application)
        {
            RootSlice = new NorthwindSettingsDefaultValueSlice();
            SliceTypes = new Type[] { typeof(NorthwindSettingsDepartment), typeof(NorthwindSettingsInheritedUser) };
        }
    }
}
