/*
 * Builds a three-level settings slice tree. The default root has one child for every Slice1 object
 * in the object space. Each Slice1 slice has one child for every Slice2 object that references
 * that Slice1. Slice2 slices are leaves and report no children.
 */
using System.Collections.Generic;
using System.Linq;
using Fentania.BC.Settings;
using Fentania.FeatureCenter.Settings.Slice;

namespace Fentania.FeatureCenter {
    public class FCSettingsDefaultValueSlice : SettingDefaultValueSlice<FCSettingsValueSlice1Slice> {
        public override System.Collections.Generic.IEnumerable<FCSettingsValueSlice1Slice> GetChildrenFromNextSlice() {
            IList<Slice1> slice1Objects = ObjectSpace.GetObjects<Slice1>();
            // Each Slice1 object is wrapped by GetChildSlice and cast to the slice type. ToList
            // runs the query once, so the caller gets a fixed list.
            return slice1Objects.Select(slice1 => (FCSettingsValueSlice1Slice)GetChildSlice(slice1)).ToList();
        }
    }

    public class FCSettingsValueSlice1Slice : SettingValueSlice<Slice1, FCSettingsDefaultValueSlice, FCSettingsValueSlice2Slice> {
        public override string Name {
            get { return SliceObject.Name; }
        }

        public override System.Collections.Generic.IEnumerable<FCSettingsValueSlice2Slice> GetChildrenFromNextSlice() {
            // The parameterized criterion "Slice1 = ?" keeps only the Slice2 objects that point to
            // this slice's Slice1 object.
            IList<Slice2> objects = ObjectSpace.GetObjects<Slice2>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Slice1 = ?", SliceObject));
            return (from user in objects
                    select (FCSettingsValueSlice2Slice)GetChildSlice(user)).ToList();
        }
    }

    public class FCSettingsValueSlice2Slice : SettingValueSlice<Slice2, FCSettingsValueSlice1Slice> {
        public override List<Fentania.BC.Settings.SettingsValueSlice> ChildrenSlices {
            // A new empty list is returned on every read, which makes Slice2 the bottom of the
            // tree.
            get {
                return new List<Fentania.BC.Settings.SettingsValueSlice>();
            }
        }
    }
}
