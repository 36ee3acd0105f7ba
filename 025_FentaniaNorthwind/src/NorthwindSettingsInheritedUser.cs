/*
 * The leaf settings slice for one inherited user. ChildrenSlices returns a new empty list on every
 * read, so nothing added to it is kept.
 */
using System.Collections.Generic;
using Fentania.BC.Settings;
using Fentania.Northwind.Security;

namespace Fentania.Northwind
{
    public class NorthwindSettingsInheritedUser : SettingValueSlice<InheritedUser, NorthwindSettingsDepartment>
    {
        public override List<SettingsValueSlice> ChildrenSlices
        {
            get { return new List<SettingsValueSlice>(); }
        }
    }
}
