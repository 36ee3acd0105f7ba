/*
 * A settings slice for one Department, sitting below the default slice and above the user slices.
 * Its Name is the department's own name. Its children are the InheritedUser objects whose
 * Department equals this slice's department, each wrapped by GetChildSlice.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using Fentania.BC.Settings;
using Fentania.Northwind.Security;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind
{
    public class NorthwindSettingsDepartment : SettingValueSlice<Department, NorthwindSettingsDefaultValueSlice, NorthwindSettingsInheritedUser>
    {
        public override string Name
        {
            get { return this.SliceObject.Name; }
        }
        
        public override IEnumerable<NorthwindSettingsInheritedUser> GetChildrenFromNextSlice()
        {
            // The ? placeholder binds SliceObject as a criteria parameter, so users are matched by
            // their Department reference, not by name.
            var xind = ObjectSpace.GetObjects<InheritedUser>(CriteriaOperator.Parse("Department = ?", SliceObject));
            return xind.Select(user => (NorthwindSettingsInheritedUser)GetChildSlice(user)).ToList();
        }
    }
}
