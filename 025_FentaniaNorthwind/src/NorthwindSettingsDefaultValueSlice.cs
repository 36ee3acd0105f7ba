/*
 * The root settings slice. Its children are one department slice per Department in the object
 * space, each built by GetChildSlice and collected into a list. The list is empty when there are
 * no departments.
 */
using System.Collections.Generic;
using System.Linq;
using Fentania.BC.Settings;
using Fentania.Northwind.Security;

namespace Fentania.Northwind
{
    public class NorthwindSettingsDefaultValueSlice : SettingDefaultValueSlice<NorthwindSettingsDepartment>
    {
        public override IEnumerable<NorthwindSettingsDepartment> GetChildrenFromNextSlice()
        {
            var objects = ObjectSpace.GetObjects<Classifiers.Department>();
            return objects.Select(slice1 => (NorthwindSettingsDepartment)GetChildSlice( slice1 ) ).ToList();
        }
    }
}
